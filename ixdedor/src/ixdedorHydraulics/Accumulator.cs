/*
 * Wraps a native accumulator behind a HandleRef, so managed code can build one from length, area,
 * fluid density and spring constant, then read its spring constant and constraint. The constructor
 * keeps the raw pointer here and gives FlowUnit the pointer converted by Accumulator_SWIGUpcast,
 * so both layers address the same native object. ReconfigureSwigPointer replaces both together.
 */
namespace ixdedorHydraulics {

using System;
using System.Runtime.InteropServices;

public class Accumulator : FlowUnit {
  private HandleRef swigCPtr;

  public Accumulator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.Accumulator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Accumulator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.Accumulator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before unreference, so a second Dispose finds swigCMemOwn false and
      // releases nothing.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the new native object (true), so Dispose releases it.
  /// </summary>
  public Accumulator(double length, double area, double fluidDensity, double springConstant) : this(ixdedorHydraulicsSWIGPINVOKE.new_Accumulator(length, area, fluidDensity, springConstant), true) {
  }

  public double getSpringConstant() {
    double ret = ixdedorHydraulicsSWIGPINVOKE.Accumulator_getSpringConstant(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint getAccumulatorConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.Accumulator_getAccumulatorConstraint(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper gets ownership false and never frees the
    // constraint.
    SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorHydraulics__detail__AccumulatorConstraint(cPtr, false);
    return ret;
  }

}

}

/*
 * Wraps a native check valve as a FlowUnit subclass and forwards each call through
 * ixdedorHydraulicsSWIGPINVOKE using the pointer held in swigCPtr. Both constructors create the
 * native object and take ownership of it. The base class gets the same object upcast to FlowUnit,
 * so base and derived calls reach one native instance. The allowed direction crosses the boundary
 * as its int value.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class CheckValve : FlowUnit {
  /// <summary>
  /// Pointer to the native object typed as a CheckValve; HandleRef keeps this wrapper reachable
  /// until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;
  
  public CheckValve(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.CheckValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(CheckValve obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of
    // this method failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base gets the upcast address so its own calls stay valid after retargeting; this field
    // keeps the CheckValve address.
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.CheckValve_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference so that a second Dispose, from the finalizer
          // or another caller, does not release the native object twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public CheckValve(double length, double area, double density, CheckValve.AllowedDirection direction) : this(ixdedorHydraulicsSWIGPINVOKE.new_CheckValve__SWIG_0(length, area, density, (int)direction), true) {
  }

  /// <summary>
  /// The three-argument form leaves the direction to the native side; read it back with
  /// getAllowedDirection.
  /// </summary>
  public CheckValve(double length, double area, double density) : this(ixdedorHydraulicsSWIGPINVOKE.new_CheckValve__SWIG_1(length, area, density), true) {
  }

  public void setAllowedDirection(CheckValve.AllowedDirection direction) {
    ixdedorHydraulicsSWIGPINVOKE.CheckValve_setAllowedDirection(swigCPtr, (int)direction);
  }

  public CheckValve.AllowedDirection getAllowedDirection() {
    return (CheckValve.AllowedDirection)ixdedorHydraulicsSWIGPINVOKE.CheckValve_getAllowedDirection(swigCPtr);
  }

  public SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.CheckValve_getFlowBlockConstraint__SWIG_0(swigCPtr);
    // The returned wrapper does not own the constraint, and a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorHydraulics__FlowBlockConstraint(cPtr, false);
  }

  public override bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorHydraulicsSWIGPINVOKE.CheckValve_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public enum AllowedDirection {
    /// <summary>
    /// FORWARD and BACKWARD have the same numbers as FlowDirection.Literal FORWARD and BACKWARD.
    /// </summary>
    FORWARD = 1,
    BACKWARD = 2
  }
}

}

/*
 * Wraps a native hydraulic motor, an ImpellerActuator subclass built on a hinge plus a fluid
 * chamber of given length, area and density. The constructor owns the new native object.
 * getMotorConnector gives a non-owning RotationalFlowConnector wrapper, built fresh on each call,
 * or null on a zero pointer. Release goes by reference count, after which the base Dispose runs.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class HydraulicMotorActuator : ImpellerActuator {
  private HandleRef swigCPtr;
  
  public HydraulicMotorActuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.HydraulicMotorActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HydraulicMotorActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.HydraulicMotorActuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference so a second Dispose does nothing here.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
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

  /// <summary>
  /// A null hinge passes as a zero pointer via getCPtr.
  /// </summary>
  public HydraulicMotorActuator(ixdedor.Hinge hinge, double chamberLength, double chamberArea, double fluidDensity) : this(ixdedorHydraulicsSWIGPINVOKE.new_HydraulicMotorActuator(ixdedor.Hinge.getCPtr(hinge), chamberLength, chamberArea, fluidDensity), true) {
  }

  public RotationalFlowConnector getMotorConnector() {
    IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.HydraulicMotorActuator_getMotorConnector__SWIG_0(swigCPtr);
    // A new wrapper is made on each call, so compare results by their getCPtr handle, not by
    // reference.
    return (cPtr == IntPtr.Zero) ? null : new RotationalFlowConnector(cPtr, false);
  }

}

}

/*
 * Wraps a native impeller actuator for use from C#, with every member forwarding to a function of
 * ixdedorHydraulicsSWIGPINVOKE and passing swigCPtr as the native object. The constructor gives
 * the RotationalActuator base an upcast pointer, while this class keeps the original pointer, so
 * both layers reach the same native object through their own views. The chamber and connector
 * accessors return non-owning wrappers around pointers the actuator hands back. Dispose uses
 * isReferencedClass to decide whether releasing means dropping a reference.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class ImpellerActuator : ixdedorPowerLine.RotationalActuator {
    /// <summary>
    /// This is the pointer to the native object as this class sees it; the HandleRef keeps this
    /// wrapper reachable while a native call that uses it is running.
    /// </summary>
    private HandleRef swigCPtr;

    public ImpellerActuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ImpellerActuator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Ownership is cleared before unreference runs, so a second Dispose on this object
            // finds swigCMemOwn false and skips the release.
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public void setDisplacement(double displacement) {
      ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_setDisplacement(swigCPtr, displacement);
    }

    public double getDisplacement() {
      return ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_getDisplacement(swigCPtr);
    }

    public FlowUnit getChamber() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_getChamber__SWIG_0(swigCPtr);
      // Each call builds a new FlowUnit wrapper with ownership false, and a zero pointer from the
      // native side comes back as null.
      return (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    }

    public RotationalFlowConnector getRotationalFlowConnector() {
      IntPtr cPtr = ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_getRotationalFlowConnector__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RotationalFlowConnector(cPtr, false);
    }

    public override void setEnable(bool enabled) {
      ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_setEnable(swigCPtr, enabled);
    }

    public override bool getEnable() {
      return ixdedorHydraulicsSWIGPINVOKE.ImpellerActuator_getEnable(swigCPtr);
    }

  }

}

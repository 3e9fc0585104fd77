/*
 * Wraps a native pressure connector as an ixdedorPowerLine.Connector. The only constructor takes
 * an existing native pointer, so instances come from pointers handed out by other code.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class PressureConnector : ixdedorPowerLine.Connector {
    private HandleRef swigCPtr;

    public PressureConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.PressureConnector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(PressureConnector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.PressureConnector_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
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

    /// <summary>
    /// This is virtual so a subclass can override it; the version here reads the pressure from the
    /// native connector on every call.
    /// </summary>
    public virtual double getPressure() {
      return ixdedorHydraulicsSWIGPINVOKE.PressureConnector_getPressure(swigCPtr);
    }

  }

}

/*
 * Wraps a native motor as a RotationalFlowConnector. The two public constructors create a native
 * object and pass ownership true, while the pointer constructor wraps an existing object with
 * whatever ownership the caller gives. Dispose follows the same isReferencedClass rules as
 * ImpellerActuator.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class Motor : RotationalFlowConnector {
    private HandleRef swigCPtr;

    public Motor(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.Motor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Motor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.Motor_SWIGUpcast(cPtr));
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

    public Motor() : this(ixdedorHydraulicsSWIGPINVOKE.new_Motor__SWIG_0(), true) {
    }

    /// <summary>
    /// The displacement is passed to the native constructor unchanged, and the managed side does no
    /// range check.
    /// </summary>
    public Motor(double displacement) : this(ixdedorHydraulicsSWIGPINVOKE.new_Motor__SWIG_1(displacement), true) {
    }

  }

}

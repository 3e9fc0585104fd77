/*
 * Wraps a native pump as a RotationalFlowConnector and is built and disposed the same way as
 * Motor. The parameterless and displacement constructors create an owned native object, and the
 * pointer constructor wraps an existing one.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorHydraulics {
  public class Pump : RotationalFlowConnector {
    private HandleRef swigCPtr;

    public Pump(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorHydraulicsSWIGPINVOKE.Pump_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Pump obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces this class's pointer and passes its upcast form to the base, so both views keep
    /// pointing to the same native object.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorHydraulicsSWIGPINVOKE.Pump_SWIGUpcast(cPtr));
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

    public Pump() : this(ixdedorHydraulicsSWIGPINVOKE.new_Pump__SWIG_0(), true) {
    }

    public Pump(double displacement) : this(ixdedorHydraulicsSWIGPINVOKE.new_Pump__SWIG_1(displacement), true) {
    }

  }

}

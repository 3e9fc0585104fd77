/*
 * Wraps a native action that runs a supplied ActionImplementation. It uses the usual two-level
 * pointer scheme of the Action subclasses, and owned, non-referenced objects are deleted natively
 * on disposal.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class CallbackAction : Action {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Action base gets the upcast pointer, while this level keeps cPtr for its own native calls.
  /// </summary>
  public CallbackAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.CallbackAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallbackAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.CallbackAction_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The flag is cleared first, so the native delete happens only once.
          ixdedorControlSWIGPINVOKE.delete_CallbackAction(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The implementation is passed as its native pointer, and a null implementation becomes a null
  /// pointer.
  /// </summary>
  public CallbackAction(ActionImplementation implementation) : this(ixdedorControlSWIGPINVOKE.new_CallbackAction__SWIG_0(ActionImplementation.getCPtr(implementation)), true) {
  }

  public CallbackAction() : this(ixdedorControlSWIGPINVOKE.new_CallbackAction__SWIG_1(), true) {
  }

}

}

/*
 * Wraps a native action created with an optional time value, layered on the Action base with the
 * usual two pointer levels.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class EndOperationAction : Action {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to Action, and cPtr stays here for this level.
  /// </summary>
  public EndOperationAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.EndOperationAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EndOperationAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.EndOperationAction_SWIGUpcast(cPtr));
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
          // Owned non-referenced instances cannot be deleted here, so disposal throws after
          // clearing ownership and skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public EndOperationAction(double time) : this(ixdedorControlSWIGPINVOKE.new_EndOperationAction__SWIG_0(time), true) {
  }

  /// <summary>
  /// Without a time argument, the native overload picks its own value.
  /// </summary>
  public EndOperationAction() : this(ixdedorControlSWIGPINVOKE.new_EndOperationAction__SWIG_1(), true) {
  }

}

}

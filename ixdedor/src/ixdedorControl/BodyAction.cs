/*
 * Wraps a native action tied to a rigid body, built on the Action base, with a native pointer of
 * its own for this level. Unlike the operation wrappers, disposing an owned non-referenced object
 * deletes it natively through delete_BodyAction.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class BodyAction : Action {
  private HandleRef swigCPtr;

  public BodyAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.BodyAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BodyAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.BodyAction_SWIGUpcast(cPtr));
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
          // Ownership is cleared before the delete, so a later Dispose or finalizer call cannot
          // delete the object twice.
          ixdedorControlSWIGPINVOKE.delete_BodyAction(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public ixdedor.RigidBody getRigidBody() {
    global::System.IntPtr cPtr = ixdedorControlSWIGPINVOKE.BodyAction_getRigidBody(swigCPtr);
    // Returns null for a zero pointer. The RigidBody wrapper never owns the body, so disposing it
    // leaves the body in place.
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public BodyAction() : this(ixdedorControlSWIGPINVOKE.new_BodyAction(), true) {
  }

}

}

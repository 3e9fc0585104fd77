/*
 * Wraps a native action linked to a constraint. The constraint is handed out through a pooled
 * wrapper rather than a new object on each call.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class ConstraintAction : Action {
  private HandleRef swigCPtr;

  public ConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ConstraintAction_SWIGUpcast(cPtr));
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
          // Disposing an owned, non-referenced instance throws here after clearing ownership, and
          // base.Dispose is skipped.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public ixdedor.Constraint getConstraint() {
    global::System.IntPtr cPtr = ixdedorControlSWIGPINVOKE.ConstraintAction_getConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // A pooled Constraint wrapper is taken and pointed at cPtr without ownership, so disposing
      // it does not destroy the native constraint.
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    // Stays null when the native side returns a zero pointer.
    return ret;
  }

  public ConstraintAction() : this(ixdedorControlSWIGPINVOKE.new_ConstraintAction(), true) {
  }

}

}

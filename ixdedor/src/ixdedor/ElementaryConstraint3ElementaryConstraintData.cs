/*
 * Wraps a native object built from an ElementaryConstraintData and an enable flag. Each level of
 * the wrapper chain keeps its own handle: this class uses the original pointer, and
 * ElementaryConstraint3 gets the upcast one. Dispose releases the native object here and then
 * chains to ElementaryConstraint3.Dispose. That base method finds the ownership flag already
 * cleared and does not release the object a second time.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3ElementaryConstraintData : ElementaryConstraint3 {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same split as in the base: the upcast pointer goes up the chain, and the original pointer
  /// stays here for this class's own native calls.
  /// </summary>
  public ElementaryConstraint3ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraint3ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the shared flag first stops the base Dispose from releasing the same native
          // object again.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)  {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_ElementaryConstraint3ElementaryConstraintData(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  public ElementaryConstraint3ElementaryConstraintData(ElementaryConstraintData data, bool enable) : this(ixdedorSWIGPINVOKE.new_ElementaryConstraint3ElementaryConstraintData(ElementaryConstraintData.getCPtr(data), enable), true) {
    // The native constructor records a failure rather than throwing across the call, and a
    // recorded error is rethrown here as a managed exception.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses this class's own pointer, not the upcast one its base holds, and a null pair is sent as a
  /// zero pointer by getCPtr.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}

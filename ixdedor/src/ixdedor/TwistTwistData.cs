/*
 * Wraps a native object derived through ElementaryConstraint1 and built from a TwistData instance
 * and an enable flag. setAttachmentPair overrides the base method to call this type's own native
 * entry point. Twist derives from this class and passes its upcast pointer into it.
 */
namespace ixdedor {
public class TwistTwistData : ElementaryConstraint1 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public TwistTwistData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.TwistTwistData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TwistTwistData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.TwistTwistData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // 'delete' may already have been called on objects which have proper delete methods
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Owned, non-referenced instances are deleted natively; the flag is cleared first so
          // repeated Dispose calls do nothing here.
          ixdedorSWIGPINVOKE.delete_TwistTwistData(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public TwistTwistData(TwistData data, bool enable) : this(ixdedorSWIGPINVOKE.new_TwistTwistData(TwistData.getCPtr(data), enable), true) {
    // An exception recorded during native construction is rethrown after the wrapper already holds
    // the handle.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override routes the call to this type's native entry point; a null ap reaches it as a zero
  /// pointer.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.TwistTwistData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}

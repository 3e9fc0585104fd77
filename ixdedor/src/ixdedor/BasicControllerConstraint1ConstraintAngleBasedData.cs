/*
 * Wraps a native elementary constraint parameterised by ConstraintAngleBasedData, sitting between
 * ElementaryConstraint1 and BasicControllerConstraint. Construction takes ownership and rethrows
 * native errors. Disposal releases this level and then defers to the base. setAttachmentPair
 * overrides the base method and forwards an AttachmentPair to the native side.
 */
namespace ixdedor {
public class BasicControllerConstraint1ConstraintAngleBasedData : ElementaryConstraint1 {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// ElementaryConstraint1 receives the upcast pointer. Subclasses pass their own upcast pointer in
  /// as cPtr.
  /// </summary>
  public BasicControllerConstraint1ConstraintAngleBasedData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BasicControllerConstraint1ConstraintAngleBasedData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Each level refreshes its own pointer and forwards the upcast one, so all levels stay on the
    // same native object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_BasicControllerConstraint1ConstraintAngleBasedData(swigCPtr);
        }
      }
      // The base disposal runs inside the same lock, after this level has cleared ownership.
      base.Dispose(disposing);
    }
  }

  public BasicControllerConstraint1ConstraintAngleBasedData(ConstraintAngleBasedData data, bool enable) : this(ixdedorSWIGPINVOKE.new_BasicControllerConstraint1ConstraintAngleBasedData(ConstraintAngleBasedData.getCPtr(data), enable), true) {
    // Rethrows a native error raised while building from data.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    // A null pair is passed as a null native pointer.
    ixdedorSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }
}
}

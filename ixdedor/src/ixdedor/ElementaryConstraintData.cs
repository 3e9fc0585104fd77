/*
 * Wraps a native ElementaryConstraintData that holds an AttachmentPair and answers queries about
 * its attachments, separation and anchor positions. It is the root of its wrapper chain: it
 * declares the ownership flag and implements IDisposable, with a finalizer as backup. Its Dispose
 * does not chain to a base. The AttachmentPair and Attachment wrappers it returns are created
 * without ownership.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraintData : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must release the native object; Dispose clears it before releasing, so the
  /// release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Backup release for when Dispose() was never called, since Dispose() suppresses this finalizer.
  /// </summary>
  ~ElementaryConstraintData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reference-counted objects get unreference instead of a delete, and an access violation during
  /// that call is caught and ignored.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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
        ixdedorSWIGPINVOKE.delete_ElementaryConstraintData(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Both public constructors create a native object owned by this wrapper; the second one fills it
  /// from the given pair, and a null pair becomes a zero pointer.
  /// </summary>
  public ElementaryConstraintData() : this(ixdedorSWIGPINVOKE.new_ElementaryConstraintData__SWIG_0(), true) {
  }

  public ElementaryConstraintData(AttachmentPair ap) : this(ixdedorSWIGPINVOKE.new_ElementaryConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
  }

  public virtual void set(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.ElementaryConstraintData_set(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ElementaryConstraintData_getAttachmentPair(swigCPtr);
    // A zero native pointer maps to null; otherwise the wrapper is non-owning, so disposing it
    // frees nothing native.
    return (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  /// <summary>
  /// The index is passed through unchanged; a zero native pointer yields null, and a non-null
  /// result does not own its native object.
  /// </summary>
  public Attachment getAttachment(ulong index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ElementaryConstraintData_getAttachment(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public Vec3 getSeparation() {
    return ixdedorSWIGPINVOKE.ElementaryConstraintData_getSeparation(swigCPtr);
  }

  public Vec3 getCmToAnchorPosition(ulong index) {
    return ixdedorSWIGPINVOKE.ElementaryConstraintData_getCmToAnchorPosition(swigCPtr, index);
  }

  public Vec3 getWorldToAnchorPosition(ulong index) {
    return ixdedorSWIGPINVOKE.ElementaryConstraintData_getWorldToAnchorPosition(swigCPtr, index);
  }

}

}

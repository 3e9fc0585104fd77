/*
 * Wraps native data that derives from QuatLockData and returns two Vec3 values through getDir1 and
 * getDir2. It is built either empty or from an AttachmentPair and two Attachment.Transformed
 * values. Disposal deletes or unreferences the owned native object before the base disposes.
 */
namespace ixdedor {
public class TwistData : QuatLockData {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public TwistData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.TwistData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TwistData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.TwistData_SWIGUpcast(cPtr));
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
          ixdedorSWIGPINVOKE.delete_TwistData(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public TwistData() : this(ixdedorSWIGPINVOKE.new_TwistData__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum arguments are cast to int for the native call, so their numeric values must match the
  /// native enumeration.
  /// </summary>
  public TwistData(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(ixdedorSWIGPINVOKE.new_TwistData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
  }

  public Vec3 getDir1() {
    // No wrapper is created; the Vec3 returned by the native call is passed straight back.
    Vec3 ret = ixdedorSWIGPINVOKE.TwistData_getDir1(swigCPtr);
    return ret;
  }

  public Vec3 getDir2() {
    Vec3 ret = ixdedorSWIGPINVOKE.TwistData_getDir2(swigCPtr);
    return ret;
  }

}

}

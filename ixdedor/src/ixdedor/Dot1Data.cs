/*
 * Wraps native Dot1Data, built empty or from an attachment pair and two Attachment.Transformed
 * values, and exposes two Vec3 directions. Disposal follows the same chain as the other wrappers:
 * the most derived owning level releases the object and clears the shared flag before its bases
 * run.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot1Data : ElementaryConstraintData {
  internal new HandleRef swigCPtr;

  public Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot1Data_SWIGUpcast(cPtr));
  }

      protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Dot1Data(swigCPtr);
        }
        base.Dispose(disposing);
      }
    }


  public Dot1Data() : this(ixdedorSWIGPINVOKE.new_Dot1Data__SWIG_0(), true) {
  }

  /// <summary>
  /// The two enums are passed as their underlying ints, and a null AttachmentPair reaches native
  /// code as a zero pointer.
  /// </summary>
  public Dot1Data(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(ixdedorSWIGPINVOKE.new_Dot1Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
  }

  public Vec3 getDir1() {
    // Vec3 comes back by value from the native call, so there is no wrapper or ownership to
    // manage.
    return ixdedorSWIGPINVOKE.Dot1Data_getDir1(swigCPtr);
  }

  public Vec3 getDir2() {
    return ixdedorSWIGPINVOKE.Dot1Data_getDir2(swigCPtr);
  }

}

}

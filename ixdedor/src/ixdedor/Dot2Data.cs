/*
 * Wraps native Dot2Data, built empty or from an attachment pair and one Attachment.Transformed
 * value, and exposes a single Vec3 direction. It hands its upcast pointer to
 * ElementaryConstraintData and releases the native object in Dispose only while it still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot2Data : ElementaryConstraintData {
  internal new HandleRef swigCPtr;

  public Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot2Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot2Data_SWIGUpcast(cPtr));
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
          ixdedorSWIGPINVOKE.delete_Dot2Data(swigCPtr);
        }
        base.Dispose(disposing);
      }
    }


  /// <summary>
  /// Creates and owns a new native object; no pending-exception check follows.
  /// </summary>
  public Dot2Data() : this(ixdedorSWIGPINVOKE.new_Dot2Data__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is passed as its underlying int, so the native side must use the same member values.
  /// </summary>
  public Dot2Data(AttachmentPair ap, Attachment.Transformed dir) : this(ixdedorSWIGPINVOKE.new_Dot2Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir), true) {
  }

  public Vec3 getDir() {
    // Vec3 is returned by value, so no wrapper or ownership is involved.
    return ixdedorSWIGPINVOKE.Dot2Data_getDir(swigCPtr);
  }

}

}

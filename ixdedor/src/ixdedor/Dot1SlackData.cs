/*
 * Extends Dot1Data with a slack value that is read and written on the native object. Construction
 * mirrors Dot1Data. A Dot1SlackData pointer is upcast before reaching the Dot1Data base, so every
 * level holds its own handle to the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot1SlackData : Dot1Data {
  internal new HandleRef swigCPtr;

  public Dot1SlackData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot1SlackData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1SlackData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot1SlackData_SWIGUpcast(cPtr));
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
          // Owned, non-reference-counted instances are deleted here; because the flag is cleared
          // first, Dot1Data's Dispose, which runs next, skips its own delete.
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Dot1SlackData(swigCPtr);
        }
        base.Dispose(disposing);
      }
    }


  public Dot1SlackData() : this(ixdedorSWIGPINVOKE.new_Dot1SlackData__SWIG_0(), true) {
  }

  public Dot1SlackData(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(ixdedorSWIGPINVOKE.new_Dot1SlackData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
  }

  public void setSlack(double slack) {
    // The value is handed to native code as is; no range is enforced on this side.
    ixdedorSWIGPINVOKE.Dot1SlackData_setSlack(swigCPtr, slack);
  }

  public double getSlack() {
    double ret = ixdedorSWIGPINVOKE.Dot1SlackData_getSlack(swigCPtr);
    return ret;
  }

}

}

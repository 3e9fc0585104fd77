/*
 * Extends Dot2Data with a native slack value read by getSlack and written by setSlack. It upcasts
 * its pointer before passing it to Dot2Data and keeps its own handle. In Dispose it releases the
 * object when owned and clears the shared flag, so the Dot2Data level does not release it again.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot2SlackData : Dot2Data {
  internal new HandleRef swigCPtr;

  public Dot2SlackData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot2SlackData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot2SlackData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot2SlackData_SWIGUpcast(cPtr));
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
          // Owned instances that are not reference-counted are destroyed here; Dot2Data's Dispose
          // runs afterwards but finds the flag already false.
          ixdedorSWIGPINVOKE.delete_Dot2SlackData(swigCPtr);
        }
        base.Dispose(disposing);
      }
    }


  public Dot2SlackData() : this(ixdedorSWIGPINVOKE.new_Dot2SlackData__SWIG_0(), true) {
  }

  public Dot2SlackData(AttachmentPair ap, Attachment.Transformed dir) : this(ixdedorSWIGPINVOKE.new_Dot2SlackData__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir), true) {
  }

  public double getSlack() {
    double ret = ixdedorSWIGPINVOKE.Dot2SlackData_getSlack(swigCPtr);
    return ret;
  }

  public void setSlack(double slack) {
    // The slack is passed unchanged to native code; nothing here limits its range.
    ixdedorSWIGPINVOKE.Dot2SlackData_setSlack(swigCPtr, slack);
  }

}

}

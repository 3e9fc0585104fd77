/*
 * Wraps a native Dot11Dot1Data, built from a Dot1Data plus an enable flag, between
 * ElementaryConstraint1 and Dot1. Each level stores a handle typed for itself, and the base
 * receives the pointer after Dot11Dot1Data_SWIGUpcast.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot11Dot1Data : ElementaryConstraint1 {
  /// <summary>
  /// Hides the base handle with new: this one holds the pointer as given, the base's holds the
  /// upcast one, and calls at this level use this one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public Dot11Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot11Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot11Dot1Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    // Both handles are replaced together so the two levels keep addressing the same native object.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot11Dot1Data_SWIGUpcast(cPtr));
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
          // The inherited swigCMemOwn is cleared before base.Dispose, so the base level does not
          // release the same object again.
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Dot11Dot1Data(swigCPtr);
        }
        base.Dispose(disposing);
      }
    }


  public Dot11Dot1Data(Dot1Data data, bool enable) : this(ixdedorSWIGPINVOKE.new_Dot11Dot1Data(Dot1Data.getCPtr(data), enable), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    // Goes through this class's own native entry with this level's handle rather than the base's.
    ixdedorSWIGPINVOKE.Dot11Dot1Data_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}

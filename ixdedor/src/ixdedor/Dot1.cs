/*
 * Wraps a native Dot1 built from a Dot1Data, layered on Dot11Dot1Data. The constructor keeps its
 * own handle and gives the base the upcast pointer. Dispose clears the shared ownership flag
 * before handing on to the base classes, so no level releases the object twice.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Dot1 : Dot11Dot1Data {
  internal new HandleRef swigCPtr;

  public Dot1(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Dot1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Dot1_SWIGUpcast(cPtr));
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
          // Owned instances that are not reference-counted cannot be destroyed from here: the flag
          // is cleared and MethodAccessException is thrown, so base.Dispose is not reached on this
          // path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }


  public Dot1(Dot1Data data) : this(ixdedorSWIGPINVOKE.new_Dot1(Dot1Data.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Carries a native pointer without exposing members. The futureUse argument is ignored, and a null
 * wrapper passed to getCPtr yields a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ConnectionRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ConnectionRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ConnectionRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ConnectionRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

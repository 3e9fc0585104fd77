/*
 * Opaque native pointer holder whose only use is handing the pointer back to native calls through
 * getCPtr; both null and default instances yield a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

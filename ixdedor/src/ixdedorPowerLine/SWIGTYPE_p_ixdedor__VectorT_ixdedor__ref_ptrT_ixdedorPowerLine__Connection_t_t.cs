/*
 * Stores a native pointer only to pass it back to native calls, and has no members acting on the
 * pointed-to object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t obj) {
    // Null and default-constructed instances both give a zero handle; otherwise the HandleRef
    // keeps this wrapper alive during the call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

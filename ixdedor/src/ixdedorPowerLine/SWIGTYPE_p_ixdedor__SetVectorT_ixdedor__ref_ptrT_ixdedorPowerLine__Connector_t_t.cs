/*
 * Holds a native pointer for passing between native calls and offers no operations on the object
 * it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t() {
    // Without a pointer, the handle is zero and has no wrapper, matching what getCPtr returns for
    // null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

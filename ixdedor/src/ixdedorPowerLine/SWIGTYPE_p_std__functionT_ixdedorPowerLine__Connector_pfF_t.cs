/*
 * Stores an opaque native pointer and gives it back through getCPtr, so it can be handed to other
 * native entry points without being inspected.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_ixdedorPowerLine__Connector_pfF_t obj) {
    // A null wrapper becomes a zero handle, so callers may pass null and native code receives a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

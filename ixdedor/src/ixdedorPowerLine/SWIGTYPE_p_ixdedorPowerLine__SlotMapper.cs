/*
 * Carries a native pointer opaquely between native calls. getCPtr returns the stored handle, or a
 * zero handle for null, and futureUse is not read.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__SlotMapper {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__SlotMapper(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__SlotMapper() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__SlotMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

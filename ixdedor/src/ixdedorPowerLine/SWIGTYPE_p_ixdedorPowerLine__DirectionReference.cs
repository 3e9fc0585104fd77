/*
 * Stores a native pointer for passing back into native calls. A null wrapper and a
 * default-constructed one both reach native code as a zero handle, and futureUse has no effect.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__DirectionReference {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__DirectionReference(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__DirectionReference() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__DirectionReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

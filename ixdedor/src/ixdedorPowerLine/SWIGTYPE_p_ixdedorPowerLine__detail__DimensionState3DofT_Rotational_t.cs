/*
 * Opaque carrier for a native pointer that has no members to read or change the object it points
 * to.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t(IntPtr cPtr, bool futureUse) {
    // futureUse is ignored. HandleRef ties the pointer to this wrapper so the wrapper is not
    // collected while a native call runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

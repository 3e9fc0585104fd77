/*
 * Holds a native pointer without any operations, so code can only pass it back to native calls
 * through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t() {
    // The parameterless form stores a zero pointer with no wrapper object, so a native call
    // receives null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

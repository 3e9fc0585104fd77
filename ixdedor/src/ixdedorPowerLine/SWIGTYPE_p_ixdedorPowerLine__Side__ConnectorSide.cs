/*
 * Opaque wrapper for a native pointer with no operations. getCPtr hands out the stored HandleRef,
 * or a zero handle when given null, and the second constructor argument is ignored.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

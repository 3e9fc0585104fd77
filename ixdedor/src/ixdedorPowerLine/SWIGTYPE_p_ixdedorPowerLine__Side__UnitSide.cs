/*
 * Holds a native pointer only so it can be returned to native calls; the pointer constructor ties
 * the handle to this object, and the default one holds zero.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

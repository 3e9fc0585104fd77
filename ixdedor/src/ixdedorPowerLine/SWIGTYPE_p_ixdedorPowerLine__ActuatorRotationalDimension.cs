/*
 * Carries a native pointer between native calls and offers no operations of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored. The handle refers to this object, so it stays reachable while a native
  /// call uses the pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

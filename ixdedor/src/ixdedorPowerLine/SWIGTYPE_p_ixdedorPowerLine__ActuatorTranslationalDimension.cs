/*
 * Opaque holder that lets a native pointer travel between native calls without any members to act
 * on it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The default instance wraps a zero pointer, which getCPtr passes on to native calls as a null
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

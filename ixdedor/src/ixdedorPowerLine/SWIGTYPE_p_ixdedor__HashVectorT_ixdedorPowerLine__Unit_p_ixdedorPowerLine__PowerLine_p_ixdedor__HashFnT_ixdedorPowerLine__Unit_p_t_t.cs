/*
 * Opaque holder for a native pointer, with nothing to read or change the native object from
 * managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A default-constructed instance holds a zero handle, so getCPtr gives the same null pointer for
  /// it as for a null reference.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t obj) {
    // Returns the stored HandleRef, which keeps this wrapper reachable for the duration of the
    // native call that uses it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

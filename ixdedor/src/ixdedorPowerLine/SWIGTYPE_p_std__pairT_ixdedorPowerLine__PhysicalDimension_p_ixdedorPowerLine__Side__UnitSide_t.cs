/*
 * Carries the native pointer that TranslationalActuator.getConnectableDimension returns. It
 * exposes none of the pointed-to data and only hands the stored pointer back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(IntPtr cPtr, bool futureUse) {
    // The HandleRef names this wrapper as its owner, which keeps the wrapper reachable while a
    // native call is using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

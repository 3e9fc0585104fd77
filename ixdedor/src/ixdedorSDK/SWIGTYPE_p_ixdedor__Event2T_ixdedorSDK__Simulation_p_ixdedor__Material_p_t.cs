/*
 * Holds one native pointer and has no methods that act on it, so the pointer can only be stored
 * and handed back to native code through getCPtr.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event2T_ixdedorSDK__Simulation_p_ixdedor__Material_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

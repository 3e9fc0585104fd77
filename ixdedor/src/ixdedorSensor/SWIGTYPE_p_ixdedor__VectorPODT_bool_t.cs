/*
 * Holds the native pointer behind JoystickState.buttons and never frees it. futureUse is ignored,
 * and getCPtr maps a null holder to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class SWIGTYPE_p_ixdedor__VectorPODT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorPODT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

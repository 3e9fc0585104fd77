/*
 * Holds a native pointer for the JoystickState pov and slider properties. It never frees that
 * memory, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

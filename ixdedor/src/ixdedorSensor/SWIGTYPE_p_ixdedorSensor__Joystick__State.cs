/*
 * Holds a native pointer and owns nothing. The parameterless constructor makes a zero handle, the
 * other constructor ignores futureUse, and getCPtr maps a null holder to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class SWIGTYPE_p_ixdedorSensor__Joystick__State {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorSensor__Joystick__State(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorSensor__Joystick__State() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorSensor__Joystick__State obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

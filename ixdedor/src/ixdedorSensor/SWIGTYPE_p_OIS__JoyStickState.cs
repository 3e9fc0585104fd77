/*
 * Holds a native pointer for the JoystickState constructor without owning or freeing it, and
 * getCPtr turns a null holder into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class SWIGTYPE_p_OIS__JoyStickState {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_OIS__JoyStickState(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_OIS__JoyStickState() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_OIS__JoyStickState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

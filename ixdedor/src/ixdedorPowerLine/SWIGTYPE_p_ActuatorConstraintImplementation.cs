/*
 * Holds an opaque native pointer with no operations of its own, so it can only be passed back into
 * native calls; getCPtr turns a null wrapper into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ActuatorConstraintImplementation {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ActuatorConstraintImplementation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ActuatorConstraintImplementation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ActuatorConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

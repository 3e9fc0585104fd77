/*
 * Carries an opaque native pointer that the wrapper only stores and gives back, for use as an
 * argument to other native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_UnitPtrPowerLinePtrHashVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_UnitPtrPowerLinePtrHashVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer with no owning object.
  /// </summary>
  public SWIGTYPE_p_UnitPtrPowerLinePtrHashVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_UnitPtrPowerLinePtrHashVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Holds an opaque native pointer in a HandleRef so it can be passed to native calls. Nothing here
 * reads or changes the value it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_Side__UnitSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Side__UnitSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Side__UnitSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Side__UnitSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Keeps a native pointer in a HandleRef so it can be handed back to native calls; the
 * parameterless constructor stores a zero pointer with no wrapper object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_PhysicalDimension {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PhysicalDimension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PhysicalDimension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PhysicalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Wraps a native pointer with no methods beyond getCPtr, which returns the stored handle, or a
 * zero handle for null; the bool constructor argument is unused.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_PhysicalDimensionRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PhysicalDimensionRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PhysicalDimensionRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PhysicalDimensionRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

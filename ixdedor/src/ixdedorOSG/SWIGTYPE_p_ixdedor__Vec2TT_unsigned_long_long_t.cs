/*
 * Opaque handle wrapper: the two-argument constructor stores cPtr as given and discards futureUse,
 * the default one stores IntPtr.Zero, and getCPtr lets callers pass null as a zero pointer.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Vec2TT_unsigned_long_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Keeps a native pointer as an opaque HandleRef for passing between native calls, with no
 * ownership and no finalizer.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_std__string_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null input returns a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque carrier for a native pointer that has no operations and no cleanup, only the handle that
 * getCPtr passes to native calls.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__String {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null gives a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

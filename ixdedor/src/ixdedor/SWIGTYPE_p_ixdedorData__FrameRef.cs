/*
 * Holds a native pointer in a HandleRef, returned by getCPtr for native calls; no member frees the
 * native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__FrameRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorData__FrameRef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorData__FrameRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code sees a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__FrameRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

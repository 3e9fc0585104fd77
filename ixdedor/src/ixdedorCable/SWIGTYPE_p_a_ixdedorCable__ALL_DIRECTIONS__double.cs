/*
 * Holds an opaque unmanaged pointer in a HandleRef so it can be passed to native calls; nothing
 * here frees the memory it points to.
 */
namespace ixdedorCable {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

} // Namespace

/*
 * Keeps an unmanaged pointer in a HandleRef owned by this wrapper, which keeps the wrapper alive
 * during native calls; nothing here frees the memory.
 */
namespace ixdedorCable {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

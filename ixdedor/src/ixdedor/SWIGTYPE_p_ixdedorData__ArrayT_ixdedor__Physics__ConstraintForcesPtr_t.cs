/*
 * Opaque wrapper for one native pointer: construction stores it in a HandleRef, and getCPtr is the
 * only way it leaves the object. No member releases the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle, or a zero handle with no owner when obj is null.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

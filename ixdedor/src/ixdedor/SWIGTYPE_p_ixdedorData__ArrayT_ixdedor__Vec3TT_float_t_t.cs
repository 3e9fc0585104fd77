/*
 * Holds one native pointer as a HandleRef; getCPtr supplies it to native calls and the class
 * neither reads nor frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form stores a zero pointer with no owner, which getCPtr returns unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_float_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

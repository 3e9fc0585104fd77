/*
 * Carries a native pointer of the type the class is named after, stored as a HandleRef that
 * getCPtr hands to native calls; nothing here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// With no pointer given, the wrapper holds a zero handle with no owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

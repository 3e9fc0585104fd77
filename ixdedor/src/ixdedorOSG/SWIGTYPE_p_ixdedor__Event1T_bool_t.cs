/*
 * Opaque pointer holder with no members besides the handle. The parameterless constructor stores a
 * zero handle, and getCPtr also maps a null wrapper to a zero handle.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Event1T_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Event1T_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Event1T_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque holder for a native pointer to a string list, with no disposal. getCPtr gives a zero
 * handle for null or for an instance built with the parameterless constructor.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

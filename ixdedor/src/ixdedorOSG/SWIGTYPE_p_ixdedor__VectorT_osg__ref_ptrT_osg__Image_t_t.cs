/*
 * Opaque wrapper that stores a native pointer for passing between native calls, with no way to
 * read or free the data behind it.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t() {
    // Zero handle: native calls receive a null pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_osg__ref_ptrT_osg__Image_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque wrapper around a native pointer to a Vector of SurfaceVelocityConveyorBelt pointers. It
 * owns nothing and frees nothing; getCPtr returns the stored handle, or a zero handle when given
 * null, for the next native call.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__SurfaceVelocityConveyorBelt_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__SurfaceVelocityConveyorBelt_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__SurfaceVelocityConveyorBelt_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__SurfaceVelocityConveyorBelt_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Stores a native pointer to a Vector of Deformable1DNodeRoute RouteData entries as an opaque
 * address. HandleRef ties the address to this wrapper, so the wrapper stays alive while a native
 * call is using the address.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Holds a native pointer to a std::function callback object whose parameters are a
 * FractureGenerator pointer, a Geometry pointer and a RigidBody pointer. The callback cannot be
 * invoked from managed code; the address is only stored and passed back through getCPtr.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fagxModel__FractureGenerator_p_ixdedorCollide__Geometry_p_ixdedor__RigidBody_pF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

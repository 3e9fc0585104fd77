/*
 * Carries a native pointer of this type through the wrapper layer without owning it. There is no
 * Dispose or finalizer, so the wrapper's lifetime never affects the pointed-to object; getCPtr
 * returns a zero handle for null.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t__CallbackType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

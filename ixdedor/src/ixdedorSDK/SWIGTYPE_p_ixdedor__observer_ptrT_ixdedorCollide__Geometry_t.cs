/*
 * Stores a native pointer opaquely so C# code can carry it between native calls without reading
 * it. No code in the class releases the pointer.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__observer_ptrT_ixdedorCollide__Geometry_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

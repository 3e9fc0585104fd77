/*
 * Holds a native pointer to a GlobalTriangleData container as an opaque address. It offers no
 * members to read or free the object, so the pointer is only passed between native calls through
 * getCPtr.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GlobalTriangleData__Container {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GlobalTriangleData__Container(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GlobalTriangleData__Container() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GlobalTriangleData__Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

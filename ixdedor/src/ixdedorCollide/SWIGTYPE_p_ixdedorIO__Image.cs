/*
 * Wraps a native pointer as an opaque handle with no operations of its own; getCPtr hands that
 * handle to native calls, and a null wrapper gives a zero pointer.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedorIO__Image {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorIO__Image(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorIO__Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorIO__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

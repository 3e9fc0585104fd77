/*
 * Holds an opaque native pointer of this type so it can be handed between calls. It has no Dispose
 * or finalizer, so it never releases the pointer, and it ignores futureUse.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedorOSG__RenderTarget {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorOSG__RenderTarget(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorOSG__RenderTarget() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorOSG__RenderTarget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

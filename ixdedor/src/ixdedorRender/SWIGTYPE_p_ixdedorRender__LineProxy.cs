/*
 * Opaque handle for the native pointer returned by RenderManager.acquireLine. It only stores the
 * pointer, ignores futureUse, and getCPtr maps a null wrapper to a zero handle.
 */
namespace ixdedorRender {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedorRender__LineProxy {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorRender__LineProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorRender__LineProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorRender__LineProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

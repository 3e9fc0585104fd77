/*
 * Opaque handle through which RenderManager.updateAllProxies receives its event type as a pointer.
 * It only stores that pointer, ignores futureUse, and getCPtr maps a null wrapper to a zero
 * handle.
 */
namespace ixdedorRender {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedorRender__RenderProxy__EventType {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorRender__RenderProxy__EventType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorRender__RenderProxy__EventType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorRender__RenderProxy__EventType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque handle passed to RenderManager.addRenderable, hasRenderable and removeRenderable. It only
 * stores a native pointer, and getCPtr maps a null wrapper to a zero handle.
 */
namespace ixdedorRender {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Renderable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Renderable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Renderable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Renderable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

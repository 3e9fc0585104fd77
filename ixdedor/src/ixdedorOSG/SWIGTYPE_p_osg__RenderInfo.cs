/*
 * Wraps a native pointer only for passing it on; the empty constructor and getCPtr(null) both give
 * a zero handle, and nothing is freed.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_osg__RenderInfo {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_osg__RenderInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_osg__RenderInfo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_osg__RenderInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Gives managed code an opaque handle to a native object, which is passed to native calls
 * unchanged and never freed here.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ItemMap {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ItemMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ItemMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ItemMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

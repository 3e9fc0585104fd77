/*
 * Stores a native pointer in a HandleRef that refers back to this wrapper, which keeps the wrapper
 * alive during platform invoke calls that use the handle.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_StructMapItem {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_StructMapItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_StructMapItem() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_StructMapItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Keeps a native pointer as an opaque handle; getCPtr returns it, or a zero handle for null, and
 * nothing here frees it.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_osg__Group {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_osg__Group(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_osg__Group() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_osg__Group obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

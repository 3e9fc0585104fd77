/*
 * Stores a native pointer without ownership so it can be passed back to native functions; a null
 * wrapper maps to a zero handle.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_osg__Object {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_osg__Object(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_osg__Object() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_osg__Object obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque holder for a native pointer, used only to hand it back to native calls; the parameterless
 * constructor holds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_Connection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Connection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Connection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Connection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

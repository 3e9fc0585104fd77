/*
 * Opaque native pointer holder whose HandleRef keeps the wrapper reachable during a native call
 * that receives its pointer, while the default instance wraps zero.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_Connector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Connector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Connector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Connector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

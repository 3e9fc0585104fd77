/*
 * Opaque holder for a native pointer: the two-argument constructor stores it and ignores
 * futureUse, the parameterless one stores zero, and getCPtr returns the handle or a zero handle
 * for null.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedorStream__Serializable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorStream__Serializable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorStream__Serializable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

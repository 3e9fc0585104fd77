/*
 * Opaque carrier for a native pointer: it is stored as a HandleRef, returned by getCPtr and never
 * freed by this class.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__Frame__Header {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorData__Frame__Header(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorData__Frame__Header() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle, or a zero handle when obj is null.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__Frame__Header obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

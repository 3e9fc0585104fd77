/*
 * Opaque carrier for a native pointer, kept in a HandleRef and handed to native calls by getCPtr;
 * nothing here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorData__DiskFrameReader {
  private HandleRef swigCPtr;

  /// <summary>
  /// The wrapper is set as the handle's owner so it stays reachable during native calls using the
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__DiskFrameReader(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedorData__DiskFrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__DiskFrameReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

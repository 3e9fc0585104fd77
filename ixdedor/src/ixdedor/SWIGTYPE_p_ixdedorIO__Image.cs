/*
 * Holds a native pointer as a HandleRef and hands it to native calls via getCPtr; no release.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class SWIGTYPE_p_ixdedorIO__Image {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorIO__Image(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// With no pointer, the wrapper stores a zero handle that has no owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedorIO__Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorIO__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

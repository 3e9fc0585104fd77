/*
 * Keeps one native pointer in a HandleRef for handing back to native code; nothing here frees it.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__StabilityReport {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__StabilityReport(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__StabilityReport() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null gives IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__StabilityReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

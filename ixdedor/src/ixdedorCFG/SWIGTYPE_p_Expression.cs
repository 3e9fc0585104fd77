/*
 * Wraps an opaque native pointer as a HandleRef; the wrapper never owns or releases the object it
 * points to.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Expression {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Expression(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Empty wrapper whose handle is zero.
  /// </summary>
  public SWIGTYPE_p_Expression() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Expression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

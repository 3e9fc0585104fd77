/*
 * Opaque native pointer holder. The pointer constructor stores the pointer with this object as
 * wrapper, the default constructor stores a zero handle, and getCPtr maps null to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_Side__ConnectorSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Side__ConnectorSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Side__ConnectorSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Side__ConnectorSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

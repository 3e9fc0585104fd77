/*
 * Keeps a native pointer to a Vector of WindAndWaterController Segment entries as an opaque
 * address. The elements cannot be reached from here; the pointer only travels back into native
 * code through getCPtr.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__WindAndWaterController__Segment_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque handle to a native object that Space.getSeparationPairs takes as an argument; it holds
 * only the pointer, frees nothing, and maps null to a zero pointer.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

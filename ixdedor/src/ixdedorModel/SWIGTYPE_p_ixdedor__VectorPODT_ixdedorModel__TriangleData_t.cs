/*
 * Opaque holder for a native pointer to a VectorPOD of TriangleData values. Nothing here reads or
 * frees the elements, and getCPtr hands the stored address, or a zero handle for null, to native
 * calls.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorModel__TriangleData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Opaque holder for a native pointer to a Vector of ref_ptr Deformable1DNode entries. It adds no
 * reference counting of its own and only stores the address, or a zero pointer from the
 * parameterless constructor.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

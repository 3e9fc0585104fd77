/*
 * Carries an opaque native pointer to a type with no managed wrapper, so it can be received from
 * one native call and passed to another without touching its contents.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// futureUse is ignored. With no ownership flag and no Dispose, this wrapper never frees the
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Produces a zero handle.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}

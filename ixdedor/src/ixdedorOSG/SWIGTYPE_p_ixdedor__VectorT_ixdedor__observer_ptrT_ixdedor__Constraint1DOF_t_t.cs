/*
 * Carries a native pointer of a type managed code cannot inspect, only hand back through getCPtr;
 * it owns nothing and releases nothing.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is accepted but not read.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedor__Constraint1DOF_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

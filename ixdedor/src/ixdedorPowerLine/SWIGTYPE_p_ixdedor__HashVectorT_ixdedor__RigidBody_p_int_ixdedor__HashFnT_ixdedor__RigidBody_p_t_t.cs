/*
 * Carries a native pointer between native calls without exposing members. The pointer constructor
 * ignores futureUse and ties the handle to this object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Stores a zero pointer, so native code receives null for this instance.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

/*
 * Stores a native pointer in a HandleRef so other wrappers can pass it on through getCPtr; a null
 * wrapper or the parameterless constructor yields a zero pointer.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

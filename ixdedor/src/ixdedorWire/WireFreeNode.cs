/*
 * Wraps a native free wire node, a WireNode created at a position given either as a Vec3 or as
 * three doubles, with the same pointer, upcast and disposal handling as the other node wrappers.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireFreeNode : WireNode {
  /// <summary>
  /// Pointer typed as WireFreeNode; the base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public WireFreeNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireFreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireFreeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireFreeNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both constructors create the native node and pass true for cMemoryOwn, so this wrapper owns it
  /// and its Dispose handles the release.
  /// </summary>
  public WireFreeNode(ixdedor.Vec3 position) : this(ixdedorWireSWIGPINVOKE.new_WireFreeNode__SWIG_0(position), true) {
  }

  public WireFreeNode(double x, double y, double z) : this(ixdedorWireSWIGPINVOKE.new_WireFreeNode__SWIG_1(x, y, z), true) {
  }

}

}

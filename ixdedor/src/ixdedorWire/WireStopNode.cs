/*
 * Wraps a native stop node, an eye node created on a rigid body at a translation relative to that
 * body. It forwards reads and writes of the normal and the reference distance to the native
 * object. Like its bases, it keeps a typed pointer while the base holds the upcast one. Dispose
 * clears the shared ownership flag before unreferencing or throwing, so the base levels do not
 * release the object again.
 */
namespace ixdedorWire {
using System;
using System.Runtime.InteropServices;

public class WireStopNode : WireEyeNode {
  private new HandleRef swigCPtr;

  public WireStopNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireStopNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireStopNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireStopNode_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new node is owned by this wrapper; a null body is passed to the native constructor as a
  /// zero pointer.
  /// </summary>
  public WireStopNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate) : this(ixdedorWireSWIGPINVOKE.new_WireStopNode(ixdedor.RigidBody.getCPtr(rb), relativeTranslate), true) {
  }

  public void setNormal(ixdedor.Vec3 normal) {
    ixdedorWireSWIGPINVOKE.WireStopNode_setNormal(swigCPtr, normal);
  }

  public ixdedor.Vec3 getNormal() {
    return ixdedorWireSWIGPINVOKE.WireStopNode_getNormal(swigCPtr);
  }

  public double getReferenceDistance() {
    // Read straight from the native node on each call; nothing is cached on the managed side.
    return ixdedorWireSWIGPINVOKE.WireStopNode_getReferenceDistance(swigCPtr);
  }

  public void setReferenceDistance(double referenceDistance) {
    ixdedorWireSWIGPINVOKE.WireStopNode_setReferenceDistance(swigCPtr, referenceDistance);
  }

}

}

/*
 * Wraps a native wire attachment controller and forwards each call to its native counterpart
 * through ixdedorWireSWIGPINVOKE, with the stored handle as the first argument. Node arguments
 * become handles through WireNode.getCPtr. Native pointers that come back are wrapped without
 * taking ownership. Disposal releases the native object through reference counting when the class
 * supports it.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireAttachmentController : ixdedor.Referenced {
  /// <summary>
  /// Holds the pointer typed as this class, while the base class holds the upcast pointer;
  /// ReconfigureSwigPointer updates both together.
  /// </summary>
  private HandleRef swigCPtr;

  public WireAttachmentController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireAttachmentController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireAttachmentController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This hides the base method rather than overriding it, so a call through a base-typed reference
  /// updates only the base pointer.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireAttachmentController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference, so a second Dispose does nothing; a non-referenced
  /// owned object throws here and base.Dispose is not reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException ) {
          }

        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public WireAttachmentController() : this(ixdedorWireSWIGPINVOKE.new_WireAttachmentController(), true) {
  }

  public virtual void update(WireNode controlledNode, WireNode lumpedNode, bool begin) {
    ixdedorWireSWIGPINVOKE.WireAttachmentController_update(swigCPtr, WireNode.getCPtr(controlledNode), WireNode.getCPtr(lumpedNode), begin);
  }

  public virtual bool owns(WireNode node) {
    return ixdedorWireSWIGPINVOKE.WireAttachmentController_owns(swigCPtr, WireNode.getCPtr(node));
  }

  public virtual WireNode getReferenceNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireAttachmentController_getReferenceNode(swigCPtr);
    // Each call builds a new non-owning wrapper, or returns null for a null pointer, so disposing
    // the result leaves the native node alive.
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public virtual bool getForceGeometryListEmpty(bool begin) {
    return ixdedorWireSWIGPINVOKE.WireAttachmentController_getForceGeometryListEmpty(swigCPtr, begin);
  }

  public virtual double getReferenceCurrentLength(bool begin) {
    return ixdedorWireSWIGPINVOKE.WireAttachmentController_getReferenceCurrentLength(swigCPtr, begin);
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireAttachmentController_getConstraint(swigCPtr);
    // Takes a Constraint wrapper from the shared pool instead of allocating one and points it at
    // the native object without ownership; a null pointer skips the pool and returns null.
    ixdedor.Constraint ret = (cPtr == IntPtr.Zero) ? null : ixdedor.Constraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }
}

}

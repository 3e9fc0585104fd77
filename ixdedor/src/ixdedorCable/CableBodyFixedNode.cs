/*
 * Creates and wraps a native routing node tied to a rigid body, so that it can be handed to a
 * cable through its RoutingNode base. The node is located by a translation, by an affine
 * transform, or by half extents together with a constraint. Pointer handling follows the usual
 * pattern: the base class holds the upcast pointer, constructors own what they create, and lookups
 * wrap existing objects without ownership.
 */
namespace ixdedorCable {
using System;
using System.Runtime.InteropServices;

public class CableBodyFixedNode : RoutingNode {
  /// <summary>
  /// This is the node's own pointer, kept apart from the upcast pointer held by RoutingNode.
  /// </summary>
  private HandleRef swigCPtr;
	
  public CableBodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCableSWIGPINVOKE.CableBodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  public static HandleRef getCPtr(CableBodyFixedNode obj) {
    // A null node maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces this pointer and the base's upcast pointer together, so the two views stay on the
  /// same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCableSWIGPINVOKE.CableBodyFixedNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases only when this wrapper owns the node and the handle is non-zero. Clearing ownership
  /// first makes a second Dispose do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation from an already-deleted referenced node is swallowed.
            unreference();
          } catch (System.AccessViolationException) {
            /* Ignore exception, safest way to detach from unmanaged memory allocation if the referenced pointer is accidentaly deleted */
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned node that is not reference-counted cannot be deleted from managed code, so
          // this throws before base.Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null arguments reach the native constructor as zero pointers through getCPtr.
  /// </summary>
  public CableBodyFixedNode(ixdedor.RigidBody body, ixdedor.Vec3 relativeTranslate) : this(ixdedorCableSWIGPINVOKE.new_CableBodyFixedNode__SWIG_0(ixdedor.RigidBody.getCPtr(body), relativeTranslate), true) {
  }

  public CableBodyFixedNode(ixdedor.RigidBody body, ixdedor.AffineMatrix4x4 relativeTransform) : this(ixdedorCableSWIGPINVOKE.new_CableBodyFixedNode__SWIG_1(ixdedor.RigidBody.getCPtr(body), relativeTransform), true) {
  }

  public CableBodyFixedNode(ixdedor.RigidBody body, ixdedor.Vec3 halfExtents, ixdedor.Constraint constraint) : this(ixdedorCableSWIGPINVOKE.new_CableBodyFixedNode__SWIG_2(ixdedor.RigidBody.getCPtr(body), halfExtents, ixdedor.Constraint.getCPtr(constraint)), true) {
  }

  public new static CableBodyFixedNode fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.CableBodyFixedNode_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    // Yields null when the native cast returns zero. Otherwise it returns a wrapper that does not
    // own the node.
    CableBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
    return ret;
  }

  public new ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.CableBodyFixedNode_asSerializable(swigCPtr);
    ixdedor.Serializable ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
    return ret;
  }

  public new ixdedor.Uuid getUuid() {
    // Each call returns a separately owned uuid.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCableSWIGPINVOKE.CableBodyFixedNode_getUuid(swigCPtr), true);
    return ret;
  }

  public new uint getIndex() {
    return ixdedorCableSWIGPINVOKE.CableBodyFixedNode_getIndex(swigCPtr);
  }

  public new string getClassName() {
    return ixdedorCableSWIGPINVOKE.CableBodyFixedNode_getClassName(swigCPtr);
  }

  public new void setEnableSerialization(bool flag) {
    ixdedorCableSWIGPINVOKE.CableBodyFixedNode_setEnableSerialization(swigCPtr, flag);
  }

  public new void setUuid(ixdedor.Uuid uuid) {
    ixdedorCableSWIGPINVOKE.CableBodyFixedNode_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    // Native errors from setUuid are rethrown as managed exceptions.
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    return ixdedorCableSWIGPINVOKE.CableBodyFixedNode_getEnableSerialization(swigCPtr);
  }

}

}

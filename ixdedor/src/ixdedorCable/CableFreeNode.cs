/*
 * Creates and wraps a native routing node that is not fixed to a body, for use in a cable through
 * its RoutingNode base. It is placed by a world position given as a vector or as three
 * coordinates, or built from a body, half extents and a constraint. The base class keeps the
 * upcast pointer while this class keeps its own, and constructors own the native node they create.
 */
namespace ixdedorCable {
using System;
using System.Runtime.InteropServices;

public class CableFreeNode : RoutingNode {
  /// <summary>
  /// This is the node's own pointer, separate from the upcast pointer held by RoutingNode.
  /// </summary>
  private HandleRef swigCPtr;
	
  public CableFreeNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCableSWIGPINVOKE.CableFreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  public static HandleRef getCPtr(CableFreeNode obj) {
    // A null node maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together so that they keep addressing one object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCableSWIGPINVOKE.CableFreeNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under a lock, releases only an owned node with a non-zero handle. Ownership is cleared first
  /// so a repeated call does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Access violations from a node that is already deleted are swallowed.
            unreference();
          } catch (System.AccessViolationException) {
            /* Ignore exception, safest way to detach from unmanaged memory allocation if the referenced pointer is accidentaly deleted */
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned node that is not reference-counted makes this throw, which skips
          // base.Dispose.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public CableFreeNode(ixdedor.Vec3 worldPosition) : this(ixdedorCableSWIGPINVOKE.new_CableFreeNode__SWIG_0(worldPosition), true) {
  }

  /// <summary>
  /// Same as the vector overload, with the coordinates passed separately.
  /// </summary>
  public CableFreeNode(double worldX, double worldY, double worldZ) : this(ixdedorCableSWIGPINVOKE.new_CableFreeNode__SWIG_1(worldX, worldY, worldZ), true) {
  }

  public CableFreeNode(ixdedor.RigidBody body, ixdedor.Vec3 halfExtents, ixdedor.Constraint constraint) : this(ixdedorCableSWIGPINVOKE.new_CableFreeNode__SWIG_2(ixdedor.RigidBody.getCPtr(body), halfExtents, ixdedor.Constraint.getCPtr(constraint)), true) {
  }

  public new static CableFreeNode fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.CableFreeNode_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    // Null on a zero pointer. Otherwise it returns a non-owning wrapper.
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    return ret;
  }

  public new ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.CableFreeNode_asSerializable(swigCPtr);
    ixdedor.Serializable ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
    return ret;
  }

  public new ixdedor.Uuid getUuid() {
    // Returns a separately owned uuid on each call.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCableSWIGPINVOKE.CableFreeNode_getUuid(swigCPtr), true);
    return ret;
  }

  public new uint getIndex() {
    return ixdedorCableSWIGPINVOKE.CableFreeNode_getIndex(swigCPtr);
  }

  public new string getClassName() {
    return ixdedorCableSWIGPINVOKE.CableFreeNode_getClassName(swigCPtr);
  }

  public new void setEnableSerialization(bool flag) {
    ixdedorCableSWIGPINVOKE.CableFreeNode_setEnableSerialization(swigCPtr, flag);
  }

  public new void setUuid(ixdedor.Uuid uuid) {
    ixdedorCableSWIGPINVOKE.CableFreeNode_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    // Native errors raised by setUuid are rethrown here.
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    return ixdedorCableSWIGPINVOKE.CableFreeNode_getEnableSerialization(swigCPtr);
  }

}

}

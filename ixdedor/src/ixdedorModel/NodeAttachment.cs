/*
 * Wraps a native attachment that links a deformable 1D node with a rigid body, a frame and a
 * constraint. The attachment carries a name, an initialization mode and a world matrix, and it can
 * store and restore light data through a storage stream. Subclasses such as the ball-joint and
 * hinge attachments are built from a rigid body, a frame and a mode. initialize takes a node and
 * reports the native result as a bool. Object getters return non-owning wrappers or null; the
 * exception is the constraint, whose wrapper comes from a shared pool.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class NodeAttachment : ixdedor.Referenced {
  internal new HandleRef swigCPtr;

  public NodeAttachment(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.NodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.NodeAttachment_SWIGUpcast( cPtr ) );
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values cross to and from native code as plain ints, so they must match the native enumeration.
  /// </summary>
  public enum InitializationMode {
    USE_RELATIVE_TRANSFORM = 0,
    ROTATE_TO_NODE_DIRECTION = 1
  }

  /// <summary>
  /// The name crosses to native code as UTF-8 bytes, and getName applies the reverse conversion.
  /// </summary>
  public void setName(string name) {
    ixdedorModelSWIGPINVOKE.NodeAttachment_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorModelSWIGPINVOKE.NodeAttachment_getName(swigCPtr));
  }

  public ixdedor.Frame getFrame() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachment_getFrame(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Rather than creating a new wrapper, takes one from the Constraint pool and points it at the
  /// native constraint without ownership. A zero pointer yields null.
  /// </summary>
  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachment_getConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachment_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.AffineMatrix4x4 getWorldMatrix() {
    return ixdedorModelSWIGPINVOKE.NodeAttachment_getWorldMatrix(swigCPtr);
  }

  public NodeAttachment.InitializationMode getInitMode() {
    // The native int is cast straight to the enum, with no range check.
    return (NodeAttachment.InitializationMode)ixdedorModelSWIGPINVOKE.NodeAttachment_getInitMode(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a managed subclass may override it. The base version returns the native result
  /// unchanged.
  /// </summary>
  public virtual bool initialize(Deformable1DNode node) {
    return ixdedorModelSWIGPINVOKE.NodeAttachment_initialize(swigCPtr, Deformable1DNode.getCPtr(node));
  }

  /// <summary>
  /// Both store and restore rethrow any pending native exception after the call.
  /// </summary>
  public virtual void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.NodeAttachment_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.NodeAttachment_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

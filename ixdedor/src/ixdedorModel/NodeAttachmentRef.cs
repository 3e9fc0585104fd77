/*
 * Wraps a native smart reference that holds a NodeAttachment. It mirrors the reference's own
 * operations and also exposes the attachment's members, so it can stand in for the attachment. A
 * reference can be created empty, from an attachment, or as a copy of another reference. Assign,
 * swap, release and forceClear change what it holds, and reference, unreference and
 * getReferenceCount work on the native count. Disposal deletes the native reference object when
 * this wrapper owns it.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Pointer to the native reference object itself, not to the attachment it holds.
  /// </summary>
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NodeAttachmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }

  ~NodeAttachmentRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before delete_NodeAttachmentRef, so neither a second Dispose nor the
  /// finalizer deletes twice. There is no base Dispose to chain to.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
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
        ixdedorModelSWIGPINVOKE.delete_NodeAttachmentRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates a native reference holding no attachment, owned by this wrapper.
  /// </summary>
  public NodeAttachmentRef() : this(ixdedorModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Wraps ptr in a new native reference. A null ptr is passed as a zero pointer.
  /// </summary>
  public NodeAttachmentRef(NodeAttachment ptr) : this(ixdedorModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_1(NodeAttachment.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new native reference. An error raised by the native copy is rethrown here.
  /// </summary>
  public NodeAttachmentRef(NodeAttachmentRef rp) : this(ixdedorModelSWIGPINVOKE.new_NodeAttachmentRef__SWIG_2(NodeAttachmentRef.getCPtr(rp)), true) {
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper over the pointer the native assignment returns, so disposing that
  /// wrapper never frees a reference.
  /// </summary>
  public  NodeAttachmentRef Assign(NodeAttachmentRef rp) {
    NodeAttachmentRef ret = new NodeAttachmentRef(ixdedorModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_0(swigCPtr, NodeAttachmentRef.getCPtr(rp)), false);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other overload, but it takes an attachment directly and does not check for a
  /// pending exception.
  /// </summary>
  public  NodeAttachmentRef Assign(NodeAttachment ptr) {
    return new NodeAttachmentRef(ixdedorModelSWIGPINVOKE.NodeAttachmentRef_Assign__SWIG_1(swigCPtr, NodeAttachment.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Compares with rp on the native side. A pending native exception is rethrown before the result
  /// is returned.
  /// </summary>
  public bool LessThan(NodeAttachmentRef rp) {
    bool ret = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_LessThan(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ wraps the native pointer without a zero check. __deref__ and get return null for a
  /// zero pointer.
  /// </summary>
  public  NodeAttachment __ref__() {
    return new NodeAttachment(ixdedorModelSWIGPINVOKE.NodeAttachmentRef___ref__(swigCPtr), false);
  }

  public  NodeAttachment __deref__() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
  }

  public  NodeAttachment get() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
  }

  public bool Not() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Wraps the pointer returned by the native release as a non-owning attachment, or returns null
  /// for a zero pointer.
  /// </summary>
  public NodeAttachment release() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
  }

  public void forceClear() {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_forceClear(swigCPtr);
  }

  public void swap(NodeAttachmentRef rp) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_swap(swigCPtr, NodeAttachmentRef.getCPtr(rp));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here to restoreLightData, the members match NodeAttachment's own, but they are called
  /// through the native reference rather than on an attachment wrapper.
  /// </summary>
  public void setName(string name) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getName(swigCPtr));
  }

  public ixdedor.Frame getFrame() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getFrame(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Takes a Constraint wrapper from the shared pool and repoints it without ownership. A zero
  /// pointer returns null and leaves the pool untouched.
  /// </summary>
  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.AffineMatrix4x4 getWorldMatrix() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getWorldMatrix(swigCPtr);
  }

  public NodeAttachment.InitializationMode getInitMode() {
    return (NodeAttachment.InitializationMode)ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getInitMode(swigCPtr);
  }

  public bool initialize(Deformable1DNode node) {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_initialize(swigCPtr, Deformable1DNode.getCPtr(node));
  }

  public void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overloads act on the native reference count. The ptr variants pass the raw pointer
  /// through unchanged.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reports the native count that reference and unreference change.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Returns a new Uuid wrapper that owns its native object.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// A null uuid is sent as a zero pointer, and any native exception is rethrown.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// The serialization and Uuid-generation flags are native booleans, read back by the matching
  /// getters.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorModelSWIGPINVOKE.NodeAttachmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorModelSWIGPINVOKE.NodeAttachmentRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

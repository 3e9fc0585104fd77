/*
 * Wraps a native handle that holds a deformable one-dimensional node. Managed code can use it to
 * create, copy, reassign, compare, swap and release that node, and to call node operations through
 * it. The constructors create a native handle owned by this wrapper: empty, set to a node, or
 * copied from another handle. Node queries go to native functions that take the handle itself, so
 * they act on whatever node the handle currently holds. Results come back as non-owning wrappers,
 * pooled wrappers, or null for a zero pointer. Calls that can fail rethrow a pending native
 * exception.
 */
namespace ixdedorModel {
  using System;
  using System.Runtime.InteropServices;

public class Deformable1DNodeRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Pointer to the native handle, not to the node it holds.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete or unreference the native handle on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public Deformable1DNodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DNodeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~Deformable1DNodeRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned handle that is reference-counted is unreferenced, and access violations are ignored.
  /// Otherwise it is deleted natively. Ownership is cleared first, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn) {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        }
      }
      else {
        if(swigCMemOwn) {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorModelSWIGPINVOKE.delete_Deformable1DNodeRef(swigCPtr);
          }
        }
      }
    }
  }

  /// <summary>
  /// Creates an empty native handle owned by this wrapper.
  /// </summary>
  public Deformable1DNodeRef() : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native handle set to the node; a null node is passed as a zero pointer.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNode ptr) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_1(Deformable1DNode.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new owned handle. An error from the copy is rethrown after the owning wrapper
  /// has already been built.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNodeRef rp) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_2(Deformable1DNodeRef.getCPtr(rp)), true) {
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves this handle alone. An
  /// error recorded during assignment is rethrown.
  /// </summary>
  public Deformable1DNodeRef Assign(Deformable1DNodeRef rp) {
    Deformable1DNodeRef ret = new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_0(swigCPtr, Deformable1DNodeRef.getCPtr(rp)), false);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the handle overload, but it has no pending-exception check.
  /// </summary>
  public Deformable1DNodeRef Assign(Deformable1DNode ptr) {
    return new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Compares the two handles natively and rethrows any error recorded during the comparison.
  /// </summary>
  public bool LessThan(Deformable1DNodeRef rp) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ always wraps the result, even a zero pointer, whereas __deref__ and get return null
  /// for zero.
  /// </summary>
  public Deformable1DNode __ref__() {
    return new Deformable1DNode(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef___ref__(swigCPtr), false);
  }

  public Deformable1DNode __deref__() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public Deformable1DNode get() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public bool Not() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Returns whatever the native release yields as a non-owning wrapper, or null for a zero
  /// pointer.
  /// </summary>
  public Deformable1DNode release() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public void forceClear() {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with rp natively, then rethrows any pending native error.
  /// </summary>
  public void swap(Deformable1DNodeRef rp) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_swap(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Vec3 getPosition() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getPosition(swigCPtr);
  }

  /// <summary>
  /// Unlike Deformable1DNode, the handle exposes both length overloads as ordinary methods, with no
  /// new or override.
  /// </summary>
  public double getLength() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_0(swigCPtr);
  }

  public double getLength(ixdedorCollide.Geometry geometry) {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool add(NodeAttachmentRef attachment) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(ulong index) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_0(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
  }

  /// <summary>
  /// The name goes over as UTF-8 bytes. A native error is checked only after the result wrapper is
  /// made.
  /// </summary>
  public NodeAttachment getAttachment(string name) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumAttachments() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getNumAttachments(swigCPtr);
  }

  public Deformable1DNode getChild(ulong i) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public Deformable1DNode getChild() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public ulong getNumChildren() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getNumChildren(swigCPtr);
  }

  public bool hasChildren() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_hasChildren(swigCPtr);
  }

  public Deformable1DNode getParent() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getParent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public Segment getSegment() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getSegment__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
  }

  /// <summary>
  /// Never returns null: the native pointer is wrapped without ownership and without a zero check.
  /// </summary>
  public Deformable1DNode.DeformationData updateDeformationData() {
    return new Deformable1DNode.DeformationData(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_updateDeformationData(swigCPtr), false);
  }

  public Deformable1DNode.DeformationData getDeformationData() {
    return new Deformable1DNode.DeformationData(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getDeformationData(swigCPtr), false);
  }

  public ixdedor.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory));
  }

  /// <summary>
  /// The native call fills both ref lengths. A non-zero shape pointer reuses a wrapper from Shape's
  /// pool, reconfigured as non-owning.
  /// </summary>
  public ixdedorCollide.Shape splitShape(ixdedorCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_splitShape(swigCPtr, ixdedorCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
    ixdedorCollide.Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedorCollide.Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The pooled constraint reference is reconfigured as owned, unlike the pooled shape and
  /// constraint results.
  /// </summary>
  public ixdedor.ConstraintRef createConstraintWithParent() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_createConstraintWithParent(swigCPtr);
    ixdedor.ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.ConstraintRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Yields a non-owning Tree.Branch wrapper rather than a Deformable1DNode.
  /// </summary>
  public Tree.Branch clone() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
  }

  public void removeNotification(ixdedorSDK.Assembly assembly, ixdedorSDK.Simulation simulation) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_removeNotification(swigCPtr, ixdedorSDK.Assembly.getCPtr(assembly), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// Stream errors raised natively surface as a rethrown pending exception, here and in
  /// restoreLightData.
  /// </summary>
  public void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Vec3 getDirection() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getDirection(swigCPtr);
  }

  public ixdedor.Vec3 getLocalDirection() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getLocalDirection(swigCPtr);
  }

  /// <summary>
  /// Branch management takes Tree.Branch wrappers and passes null as a zero pointer.
  /// </summary>
  public bool addBranch(Tree.Branch branch) {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_addBranch(swigCPtr, Tree.Branch.getCPtr(branch));
  }

  public bool removeBranch(Tree.Branch branch) {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_0(swigCPtr, Tree.Branch.getCPtr(branch));
  }

  /// <summary>
  /// Branch indices are uint, while child and attachment indices are ulong.
  /// </summary>
  public bool removeBranch(uint index) {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_1(swigCPtr, index);
  }

  public uint getNumBranches() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getNumBranches(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native call yields a zero pointer.
  /// </summary>
  public Tree.Branch getBranch(uint i) {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getBranch(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
  }

  /// <summary>
  /// A null customData is sent as a zero pointer.
  /// </summary>
  public void setCustomData(ixdedor.Referenced customData) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(customData));
  }

  /// <summary>
  /// Always wrapped as a plain, non-owning Referenced, whatever derived type was stored.
  /// </summary>
  public ixdedor.Referenced getCustomData() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getCustomData(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
  }

  /// <summary>
  /// Sets both limits in one native call; the two setters below set one limit each.
  /// </summary>
  public void setMaxLoad(double translational, double rotational) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setMaxLoad(swigCPtr, translational, rotational);
  }

  public void setMaxTranslationalLoad(double maxLoad) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setMaxTranslationalLoad(swigCPtr, maxLoad);
  }

  public void setMaxRotationalLoad(double maxLoad) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setMaxRotationalLoad(swigCPtr, maxLoad);
  }

  public ixdedor.Vec2 getMaxLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getMaxLoad(swigCPtr);
  }

  public double getMaxTranslationalLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getMaxTranslationalLoad(swigCPtr);
  }

  public double getMaxRotationalLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getMaxRotationalLoad(swigCPtr);
  }

  public ixdedor.Vec2 getCurrentLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentLoad(swigCPtr);
  }

  public double getCurrentTranslationalLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentTranslationalLoad(swigCPtr);
  }

  public double getCurrentRotationalLoad() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentRotationalLoad(swigCPtr);
  }

  /// <summary>
  /// The raw pointer is passed through unchanged, with no wrapper or null mapping.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Unlike most results here, the returned Uuid wrapper owns its native object.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// The Uuid is passed by pointer, and any native error is rethrown.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setEnableSerialization(swigCPtr, flag);
  }

public bool getEnableSerialization() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

public bool getEnableUuidGeneration() {
    return ixdedorModelSWIGPINVOKE.Deformable1DNodeRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

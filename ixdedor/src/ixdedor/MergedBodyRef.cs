/*
 * Wraps a native ref object that points at a MergedBody; most methods forward this object's handle
 * to ixdedorSWIGPINVOKE to query or change that body. MergedBody, RigidBody and edge results come
 * back as non-owning wrappers, null when the pointer is zero, while clone, splitIslands and
 * getUuid return owned objects. Copy construction, Assign from a ref, LessThan, swap and setUuid
 * check for a pending native exception afterwards and rethrow it in C#. Cleanup runs through
 * Dispose, either called explicitly or from the finalizer.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class MergedBodyRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it first so the release
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything; pass true only when Dispose should
  /// release it.
  /// </summary>
  public MergedBodyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MergedBodyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer still releases an owned native object when a wrapper was never disposed
  /// explicitly.
  /// </summary>
  ~MergedBodyRef() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, an owned non-zero handle is released once: a referenced class goes through
  /// this class's own parameterless unreference, anything else through delete_MergedBodyRef. An
  /// AccessViolationException from unreference is swallowed. The disposing flag is unused, so
  /// explicit and finalizer disposal behave alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_MergedBodyRef(swigCPtr);
        }
      }
    }
  }

  public MergedBodyRef() : this(ixdedorSWIGPINVOKE.new_MergedBodyRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Each constructor owns the native ref it creates; a null MergedBody is passed as a zero
  /// pointer.
  /// </summary>
  public MergedBodyRef(MergedBody ptr) : this(ixdedorSWIGPINVOKE.new_MergedBodyRef__SWIG_1(MergedBody.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The copy is a new owned native object, and a pending native exception is rethrown only after
  /// the wrapper has been built.
  /// </summary>
  public MergedBodyRef(MergedBodyRef rp) : this(ixdedorSWIGPINVOKE.new_MergedBodyRef__SWIG_2(MergedBodyRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by native Assign without ownership, so disposing it
  /// releases nothing; it is built before the pending-exception check.
  /// </summary>
  public MergedBodyRef Assign(MergedBodyRef rp) {
    MergedBodyRef ret = new MergedBodyRef(ixdedorSWIGPINVOKE.MergedBodyRef_Assign__SWIG_0(swigCPtr, MergedBodyRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MergedBodyRef Assign(MergedBody ptr) {
    return new MergedBodyRef(ixdedorSWIGPINVOKE.MergedBodyRef_Assign__SWIG_1(swigCPtr, MergedBody.getCPtr(ptr)), false);
  }

  public bool LessThan(MergedBodyRef rp) {
    bool ret = ixdedorSWIGPINVOKE.MergedBodyRef_LessThan(swigCPtr, MergedBodyRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this builds a wrapper even for a zero pointer.
  /// </summary>
  public MergedBody __ref__() {
    return new MergedBody(ixdedorSWIGPINVOKE.MergedBodyRef___ref__(swigCPtr), false);
  }

  public MergedBody __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  public MergedBody get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned MergedBody wrapper does not own the pointer, so nothing on the C# side releases
  /// it after this call.
  /// </summary>
  public MergedBody release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.MergedBodyRef_forceClear(swigCPtr);
  }

  public void swap(MergedBodyRef rp) {
    ixdedorSWIGPINVOKE.MergedBodyRef_swap(swigCPtr, MergedBodyRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MergedBody getActive(RigidBody rb) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getActive__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
  }

  public bool isRoot(RigidBody rb) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_isRoot(swigCPtr, RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// Gives null for a zero native answer, otherwise a non-owning RigidBody wrapper.
  /// </summary>
  public RigidBody filter(RigidBody rb) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_filter__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public bool split(RigidBody rb) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_split__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
  }

  public bool split(Constraint constraint) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_split__SWIG_1(swigCPtr, Constraint.getCPtr(constraint));
  }

  public bool split(HighLevelConstraintImplementation constraint) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_split__SWIG_2(swigCPtr, HighLevelConstraintImplementation.getCPtr(constraint));
  }

  public MergedBody.BinaryConstraintEdgeInteraction getEdge(Constraint constraint) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getEdge__SWIG_0(swigCPtr, Constraint.getCPtr(constraint));
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
  }

  public MergedBody.BinaryConstraintEdgeInteraction getEdge(HighLevelConstraintImplementation constraint) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getEdge__SWIG_1(swigCPtr, HighLevelConstraintImplementation.getCPtr(constraint));
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
  }

  public bool shouldIntegratePosition(RigidBody rb) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_shouldIntegratePosition(swigCPtr, RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// Unlike the getters, the clone is owned (true) and is released when it is disposed.
  /// </summary>
  public MergedBodyRef clone() {
    return new MergedBodyRef(ixdedorSWIGPINVOKE.MergedBodyRef_clone(swigCPtr), true);
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public bool add(MergedBody.EdgeInteraction edge) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_add__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
  }

  public bool add(MergedBody.Listener listener) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_add__SWIG_1(swigCPtr, MergedBody.Listener.getCPtr(listener));
  }

  public bool merge(MergedBody other, MergedBody.EdgeInteraction edge) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_merge(swigCPtr, MergedBody.getCPtr(other), MergedBody.EdgeInteraction.getCPtr(edge));
  }

  public bool remove(MergedBody.EdgeInteraction edge) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_remove__SWIG_0(swigCPtr, MergedBody.EdgeInteraction.getCPtr(edge));
  }

  public bool remove(RigidBody rb) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_remove__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
  }

  public bool remove(MergedBody.Listener listener) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_remove__SWIG_2(swigCPtr, MergedBody.Listener.getCPtr(listener));
  }

  /// <summary>
  /// The vector wrapper owns its native memory and has no zero check, so it is never null here.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t splitIslands() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t(ixdedorSWIGPINVOKE.MergedBodyRef_splitIslands(swigCPtr), true);
  }

  public bool merged(RigidBody rb1, RigidBody rb2) {
    return ixdedorSWIGPINVOKE.MergedBodyRef_merged(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
  }

  public ulong getNumPairs() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getNumPairs(swigCPtr);
  }

  public bool isEmpty() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_isEmpty(swigCPtr);
  }

  public bool isActive() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_isActive(swigCPtr);
  }

  /// <summary>
  /// The edge vector is not owned and becomes null for a zero pointer, so callers check it before
  /// use.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t getEdges(RigidBody rb1, RigidBody rb2) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getEdges(swigCPtr, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t getNeighbors(RigidBody rb) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBodyRef_getNeighbors(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(cPtr, false);
  }

  public void setEnableAutomaticCleanupWhenEmpty(bool enable) {
    ixdedorSWIGPINVOKE.MergedBodyRef_setEnableAutomaticCleanupWhenEmpty(swigCPtr, enable);
  }

  public bool getEnableAutomaticCleanupWhenEmpty() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getEnableAutomaticCleanupWhenEmpty(swigCPtr);
  }

  /// <summary>
  /// Not owned and not null-checked, so a wrapper is built even for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t getState() {
    return new SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t(ixdedorSWIGPINVOKE.MergedBodyRef_getState(swigCPtr), false);
  }

  public void debugPrint(RigidBody rb) {
    ixdedorSWIGPINVOKE.MergedBodyRef_debugPrint(swigCPtr, RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// The colour goes by ref so native code can write into the caller's Vec3.
  /// </summary>
  public void getDebugRenderColor(ref Vec3 color) {
    ixdedorSWIGPINVOKE.MergedBodyRef_getDebugRenderColor(swigCPtr, ref color);
  }

  public void updateVelocities() {
    ixdedorSWIGPINVOKE.MergedBodyRef_updateVelocities(swigCPtr);
  }

  public void storeRelativeTransforms() {
    ixdedorSWIGPINVOKE.MergedBodyRef_storeRelativeTransforms(swigCPtr);
  }

  public void postIntegrate() {
    ixdedorSWIGPINVOKE.MergedBodyRef_postIntegrate(swigCPtr);
  }

  public void clearGeneratedInteractions() {
    ixdedorSWIGPINVOKE.MergedBodyRef_clearGeneratedInteractions(swigCPtr);
  }

  /// <summary>
  /// Dispose also calls the parameterless unreference for an owned wrapper of a referenced class,
  /// so manual calls here add to that.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.MergedBodyRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.MergedBodyRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.MergedBodyRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.MergedBodyRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.MergedBodyRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Returns an owned Uuid wrapper that is released when it is disposed.
  /// </summary>
  public Uuid getUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.MergedBodyRef_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// A pending native exception is rethrown after the call.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.MergedBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.MergedBodyRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.MergedBodyRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.MergedBodyRef_getEnableUuidGeneration(swigCPtr);
  }
}
}

/*
 * Wraps a native reference handle to a particle sink so managed code can call it through the
 * ixdedorSWIGPINVOKE entry points. Each instance holds a HandleRef to the native object and a flag
 * saying whether this wrapper must release it; explicit Dispose and the finalizer both end in
 * Dispose(bool), which either drops one reference or deletes the native object. Most methods pass
 * swigCPtr to one native call and wrap any returned pointer in a non-owning wrapper, or return
 * null for a zero pointer. Calls that can raise a native exception check for a pending one
 * afterwards and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ParticleSinkRef : CSBase, IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object; it is cleared before the release
  /// so a later Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Whether this wrapper frees cPtr is decided by cMemoryOwn alone; pass false when something else
  /// releases the native object.
  /// </summary>
  public ParticleSinkRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleSinkRef obj) {
    // A null wrapper becomes a zero handle, so natives receive a null pointer instead of the call
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without changing swigCMemOwn or releasing the previous pointer, so the
  /// caller remains responsible for the old native object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reached only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~ParticleSinkRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes releases, so only one caller can see swigCMemOwn still true.
    lock(this) {
      // For a reference-counted native, one reference is dropped instead of deleting the object.
      // An AccessViolationException from that call is swallowed so disposal does not throw.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { }
        }
      } else {
        // Otherwise the native object is deleted outright, but only when this wrapper owns it and
        // the pointer is non-zero.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticleSinkRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native reference that this wrapper owns.
  /// </summary>
  public ParticleSinkRef() : this(ixdedorSWIGPINVOKE.new_ParticleSinkRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches the native constructor as a zero pointer through getCPtr.
  /// </summary>
  public ParticleSinkRef(ParticleSink ptr) : this(ixdedorSWIGPINVOKE.new_ParticleSinkRef__SWIG_1(ParticleSink.getCPtr(ptr)), true) {
  }

  public ParticleSinkRef(ParticleSinkRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleSinkRef__SWIG_2(ParticleSinkRef.getCPtr(rp)), true) {
    // Native exceptions are stored rather than thrown across the boundary, so the pending one is
    // retrieved and rethrown here after the call returns.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleSinkRef Assign(ParticleSinkRef rp) {
    // The result is non-owning (false), so disposing it does not drop the reference held by this
    // object.
    ParticleSinkRef ret = new ParticleSinkRef(ixdedorSWIGPINVOKE.ParticleSinkRef_Assign__SWIG_0(swigCPtr, ParticleSinkRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSinkRef Assign(ParticleSink ptr) {
    ParticleSinkRef ret = new ParticleSinkRef(ixdedorSWIGPINVOKE.ParticleSinkRef_Assign__SWIG_1(swigCPtr, ParticleSink.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(ParticleSinkRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSinkRef_LessThan(swigCPtr, ParticleSinkRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSink __ref__() {
    // Unlike __deref__ and get, this never checks for a zero pointer and always returns a wrapper.
    return new ParticleSink(ixdedorSWIGPINVOKE.ParticleSinkRef___ref__(swigCPtr), false);
  }

  public ParticleSink __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
  }

  public ParticleSink get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_isValid(swigCPtr);
  }

  public ParticleSink release() {
    // The returned ParticleSink is non-owning, so the managed side never frees it; a zero pointer
    // gives null.
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleSink(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// A null rp is passed as a zero pointer; any native exception is rethrown after the swap.
  /// </summary>
  public void swap(ParticleSinkRef rp) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_swap(swigCPtr, ParticleSinkRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each argument is unwrapped to its native pointer through its own getCPtr before the call.
  /// </summary>
  public void contactCallback(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_contactCallback(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_getGeometry__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getEnableRebind(swigCPtr);
  }

  public string generateName(string bindPath) {
    // bindPath goes to the native call as UTF-8 bytes, and the returned bytes are decoded from
    // UTF-8 before the pending-exception check.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_getName(swigCPtr));
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_getImplementationName(swigCPtr));
  }

  public string fullName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_fullName(swigCPtr));
  }

  public string fullPath() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_fullPath__SWIG_0(swigCPtr));
  }

  /// <summary>
  /// A null root reaches the native call as a zero pointer.
  /// </summary>
  public string fullPath(ixdedorObject root) {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSinkRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
  }

  public uint getId() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getId(swigCPtr);
  }

  public ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_getContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public bool hasParent(ixdedorObject node) {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
  }

  public ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSinkRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
  }

  public bool isUnique() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_isUnique(swigCPtr);
  }

  public void printSubtree() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_printSubtree(swigCPtr);
  }

  public void setContext(ixdedorObject context) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
  }

  public void rebind() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_rebind(swigCPtr);
  }

  public void setId(uint id) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// Adds a reference tagged with ptr; pair it with unreference(ptr) using the same value.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose(bool) calls this overload when the wrapped object is a referenced class.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Unlike the other getters here, this wrapper owns the returned native object (true), so
  /// disposing it releases that object.
  /// </summary>
  public Uuid getUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.ParticleSinkRef_getUuid(swigCPtr), true);
  }

  public void setUuid(Uuid uuid) {
    // The Uuid is passed by its native pointer, and any native exception is rethrown afterwards.
    ixdedorSWIGPINVOKE.ParticleSinkRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSinkRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.ParticleSinkRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

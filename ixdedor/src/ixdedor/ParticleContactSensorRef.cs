/*
 * Wraps a native reference-holder for a ParticleContactSensor and forwards the sensor's own calls
 * and its object-tree calls through it. The wrapper owns the holder when swigCMemOwn is true: the
 * three public constructors create a new native holder and set it, while Assign, __ref__,
 * __deref__, get and release return wrappers built with false. Most other methods pass swigCPtr to
 * a single native entry point: names, ids, context and siblings, reference counts, UUIDs and
 * flags. Strings cross as UTF-8 bytes. Calls that can fail natively check the pending-exception
 * slot and rethrow. Disposal releases the holder at most once, from Dispose or from the finalizer.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ParticleContactSensorRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native holder; Dispose clears it before releasing so
  /// that repeated calls do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public ParticleContactSensorRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleContactSensorRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// There is no base handle to update here, so only swigCPtr changes; the ownership flag keeps its
  /// old value.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ParticleContactSensorRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is cancelled, so Dispose(false) does not run a
    // second time on the finalizer thread.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance serialises a user Dispose against the finalizer, and the zero-handle
  /// check means a wrapper over a null pointer releases nothing. The disposing argument is not
  /// read, so both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // This calls this class's own parameterless unreference, which forwards to native
            // code; an access violation is caught so it does not abort disposal.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Frees the native holder that this wrapper created or was given with ownership.
          ixdedorSWIGPINVOKE.delete_ParticleContactSensorRef(swigCPtr);
        }
      }
    }
  }

  public ParticleContactSensorRef() : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_0(), true) {
  }

  public ParticleContactSensorRef(ParticleContactSensor ptr) : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_1(ParticleContactSensor.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds a new owned holder from rp's native holder; any error the native side reports is
  /// rethrown after construction.
  /// </summary>
  public ParticleContactSensorRef(ParticleContactSensorRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorRef__SWIG_2(ParticleContactSensorRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactSensorRef Assign(ParticleContactSensorRef rp) {
    // Assign changes this holder natively; the returned wrapper has cMemoryOwn false, so disposing
    // it releases nothing.
    ParticleContactSensorRef ret = new ParticleContactSensorRef(ixdedorSWIGPINVOKE.ParticleContactSensorRef_Assign__SWIG_0(swigCPtr, ParticleContactSensorRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensorRef Assign(ParticleContactSensor ptr) {
    // Same as the overload above but takes a raw sensor; unlike that overload it does not check
    // the pending-exception slot.
    return new ParticleContactSensorRef(ixdedorSWIGPINVOKE.ParticleContactSensorRef_Assign__SWIG_1(swigCPtr, ParticleContactSensor.getCPtr(ptr)), false);
  }

  /// <summary>
  /// The comparison is done entirely natively; a pending native error is rethrown before the result
  /// is returned.
  /// </summary>
  public bool LessThan(ParticleContactSensorRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ParticleContactSensorRef_LessThan(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensor __ref__() {
    // Unlike __deref__ and get, this does not test the returned pointer for zero, so it never
    // returns null.
    return new ParticleContactSensor(ixdedorSWIGPINVOKE.ParticleContactSensorRef___ref__(swigCPtr), false);
  }

  public ParticleContactSensor __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef___deref__(swigCPtr);
    // A zero pointer becomes null; otherwise the sensor is wrapped without ownership, so the
    // holder keeps control of it.
    return (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
  }

  public ParticleContactSensor get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned sensor wrapper has ownership false, so this managed object does not free the
  /// sensor when it is disposed.
  /// </summary>
  public ParticleContactSensor release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_forceClear(swigCPtr);
  }

  public void swap(ParticleContactSensorRef rp) {
    // Exchanges the native contents of the two holders; neither managed wrapper's handle or
    // ownership flag changes.
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_swap(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_getGeometry__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public void contactCallback(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_contactCallback(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getEnableRebind(swigCPtr);
  }

  public string generateName(string bindPath) {
    // bindPath is encoded to UTF-8 for the native call and the result is decoded back; a pending
    // native error is rethrown afterwards.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_getName(swigCPtr));
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_getImplementationName(swigCPtr));
  }

  public string fullName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_fullName(swigCPtr));
  }

  public string fullPath() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_fullPath__SWIG_0(swigCPtr));
  }

  public string fullPath(ixdedor.ixdedorObject root) {
    // Same as fullPath() but passes root to the native call; a null root becomes a zero handle
    // through getCPtr.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleContactSensorRef_fullPath__SWIG_1(swigCPtr, ixdedor.ixdedorObject.getCPtr(root)));
  }

  public uint getId() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getId(swigCPtr);
  }

  public ixdedor.ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_getContext__SWIG_0(swigCPtr);
    // A zero pointer becomes null; otherwise the context is wrapped without ownership.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  public ixdedor.ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  public bool hasParent(ixdedor.ixdedorObject node) {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_hasParent(swigCPtr, ixdedor.ixdedorObject.getCPtr(node));
  }

  public ixdedor.ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  public bool isUnique() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_isUnique(swigCPtr);
  }

  public void printSubtree() {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_printSubtree(swigCPtr);
  }

  public void setContext(ixdedor.ixdedorObject context) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setContext(swigCPtr, ixdedor.ixdedorObject.getCPtr(context));
  }

  public void rebind() {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_rebind(swigCPtr);
  }

  public void setId(uint id) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setId(swigCPtr, id);
  }

  public void reference(IntPtr ptr) {
    // The raw pointer is passed through unchanged with no managed checks.
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this overload when isReferencedClass is true.
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_isFinished(swigCPtr);
  }

  public ixdedor.Uuid getUuid() {
    // The returned Uuid wrapper owns its native copy, so the caller is responsible for disposing
    // it.
    return new ixdedor.Uuid(ixdedorSWIGPINVOKE.ParticleContactSensorRef_getUuid(swigCPtr), true);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // A pending native error raised while setting the UUID is rethrown here.
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ParticleContactSensorRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.ParticleContactSensorRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

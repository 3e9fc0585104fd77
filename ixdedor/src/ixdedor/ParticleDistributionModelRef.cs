/*
 * Wraps a native reference-counting pointer to a particle distribution model and forwards each
 * member to an ixdedorSWIGPINVOKE function, passing the held native handle. Each wrapper either
 * owns its native pointer and releases it once, through Dispose or the finalizer, or is a view
 * that never releases anything. Most objects handed back by accessors are wrapped as such views,
 * so they depend on the native object staying alive. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it as a managed exception.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ParticleDistributionModelRef : CSBase, IDisposable {
  /// <summary>
  /// Declared with new, so this class uses its own handle field in place of the base one; HandleRef
  /// keeps the wrapper reachable for the length of each native call.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper still has to release its native pointer; cleared before the
  /// release so a second Dispose or a later finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper is a view: Dispose skips both the unreference and the delete
  /// path.
  /// </summary>
  public ParticleDistributionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ParticleDistributionModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Swaps only the handle; swigCMemOwn is left as it was, so the new pointer inherits the current
  /// ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Dispose(bool) does not read its argument, so finalization releases the native side exactly as
  /// an explicit Dispose does.
  /// </summary>
  ~ParticleDistributionModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer. When isReferencedClass() is
  /// true an owned wrapper drops one native reference; otherwise an owned wrapper deletes the
  /// native pointer. Either way nothing happens for a view or a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // In most cases, the finalizers will run as construction order (thereby
            // reference decreasing the native object), but on CLR shutdown or GC run, the order is opposite.
            // Since known, this exception will be suppressed and the finalization dispose continue.
          }
        }
      }
      else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Reached only for an owned, non-zero handle whose class is not referenced, after the flag
        // is cleared.
        ixdedorSWIGPINVOKE.delete_ParticleDistributionModelRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates an empty native pointer that this wrapper owns.
  /// </summary>
  public ParticleDistributionModelRef() : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null model gives a zero handle to the native constructor.
  /// </summary>
  public ParticleDistributionModelRef(ParticleEmitter.DistributionModel ptr) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRef__SWIG_1(ParticleEmitter.DistributionModel.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The new owned wrapper holds a native copy of rp, which points at the same target as rp.
  /// </summary>
  public ParticleDistributionModelRef(ParticleDistributionModelRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRef__SWIG_2(ParticleDistributionModelRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleDistributionModelRef Assign(ParticleDistributionModelRef rp) {
    // The result is created with ownership false, so disposing it releases nothing; the
    // pending-exception check runs after the wrapper is built.
    ParticleDistributionModelRef ret = new ParticleDistributionModelRef(ixdedorSWIGPINVOKE.ParticleDistributionModelRef_Assign__SWIG_0(swigCPtr, ParticleDistributionModelRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleDistributionModelRef Assign(ParticleEmitter.DistributionModel ptr) {
    // Same as the overload above but without a pending-exception check.
    return new ParticleDistributionModelRef(ixdedorSWIGPINVOKE.ParticleDistributionModelRef_Assign__SWIG_1(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(ptr)), false);
  }

  public bool LessThan(ParticleDistributionModelRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_LessThan(swigCPtr, ParticleDistributionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new ParticleEmitter.DistributionModel __ref__() {
    // Unlike __deref__ and get, a zero result is not turned into null; it is wrapped as a view
    // over a zero pointer.
    return new ParticleEmitter.DistributionModel(ixdedorSWIGPINVOKE.ParticleDistributionModelRef___ref__(swigCPtr), false);
  }

  public new ParticleEmitter.DistributionModel __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
  }

  public new ParticleEmitter.DistributionModel get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
  }

  public bool Not() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_Not(swigCPtr);
  }

  new public bool isValid() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native call yields zero; the returned wrapper is a view and releases
  /// nothing.
  /// </summary>
  new public ParticleEmitter.DistributionModel release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
  }

  new public void forceClear() {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_forceClear(swigCPtr);
  }

  new public void swap(ParticleDistributionModelRef rp) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_swap(swigCPtr, ParticleDistributionModelRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  new public double getParticleRadius() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getParticleRadius(swigCPtr);
  }

  new public Material getParticleMaterial() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getParticleMaterial__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
  }

  new public void setProbabilityWeight(double weight) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_setProbabilityWeight(swigCPtr, weight);
  }

  new public double getProbabilityWeight() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getProbabilityWeight(swigCPtr);
  }

  new public ulong getActivationCount() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getActivationCount(swigCPtr);
  }

  new public double getVolume() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getVolume(swigCPtr);
  }

  new public double getMass() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getMass(swigCPtr);
  }

  new public Serializable create() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_create(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  /// <summary>
  /// The result type is Emitter.DistributionModel, not ParticleEmitter.DistributionModel, and it is
  /// a view.
  /// </summary>
  new public Emitter.DistributionModel fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
  }

  new public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  new public Uuid getUuid() {
    // Unlike the other accessors, the result is created with ownership true, so it releases its
    // own native value independently of this wrapper.
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getUuid(swigCPtr), true);
    return ret;
  }

  new public uint getIndex() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getIndex(swigCPtr);
  }

  new public string getClassName() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getClassName(swigCPtr);
  }

  new public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_setEnableSerialization(swigCPtr, flag);
  }

  new public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  new public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getEnableSerialization(swigCPtr);
  }

  new public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  new public void reference() {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_reference__SWIG_1(swigCPtr);
  }

  new public void unreference(IntPtr ptr) {
    // The parameterless overload is the one Dispose calls for owned wrappers of a referenced
    // class.
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  new public void unreference() {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_unreference__SWIG_1(swigCPtr);
  }

  new public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getReferenceCount(swigCPtr);
  }

  new public void setFinished() {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_setFinished(swigCPtr);
  }

  new public bool isFinished() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_isFinished(swigCPtr);
  }

  new public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  new public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

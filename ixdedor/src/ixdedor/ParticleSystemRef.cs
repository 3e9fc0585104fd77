/*
 * Wraps a native particle-system reference behind a managed object that keeps a native handle
 * (swigCPtr) and forwards most instance methods to a same-named static entry on
 * ixdedorSWIGPINVOKE, always passing that handle first. Wrapper-typed arguments are turned into
 * handles through their getCPtr, so a null argument reaches the native side as a zero pointer, and
 * strings are sent as UTF-8 bytes. Returned native pointers are rewrapped, and the second
 * constructor argument of each new wrapper decides whether that wrapper owns the native memory.
 * After calls that can record a native error, SWIGPendingException is polled and rethrown as a
 * managed exception. Lifetime hangs on swigCMemOwn: Dispose or the finalizer releases the native
 * side at most once, by unreference or by delete depending on isReferencedClass().
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native particle-system reference; the base is constructed with false, and
/// this class tracks its own ownership in swigCMemOwn.
/// </summary>
public class ParticleSystemRef : CSBase, IDisposable {
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose sets it to
  /// false before releasing, so any later Dispose or finalizer pass finds nothing to do.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper from being collected
  /// while the pointer is in use by a P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer without allocating; cMemoryOwn = true makes Dispose release
  /// it, false makes this a view that never releases. Methods below pass false for objects the
  /// native side keeps and true for objects a native call newly produced.
  /// </summary>
  public ParticleSystemRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero-pointer handle instead of throwing, so callers can pass null wrappers
  /// straight into native calls and the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystemRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native pointer but leaves swigCMemOwn untouched and does not release the old
  /// pointer, so the caller must settle ownership of both.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs the same release path as Dispose(); the body of Dispose(bool) does not branch on the
  /// disposing flag, so finalizer and explicit disposal behave alike.
  /// </summary>
  ~ParticleSystemRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases first, then suppresses finalization so the finalizer will not run a second release
  /// pass for this instance.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serializes concurrent Dispose calls on one instance; clearing swigCMemOwn
  /// before the native call means a repeat call, e.g. Dispose() twice, sees false and skips the
  /// release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For classes that report being referenced, ownership is given up through the no-argument
      // unreference() below rather than by deleting the native object.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch(System.AccessViolationException) { }
        }
      } else {
        // Otherwise the native object is deleted outright; a zero handle or a non-owning wrapper
        // skips this branch entirely.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticleSystemRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a fresh native reference through the __SWIG_0 entry and owns it, so disposing this
  /// instance releases it.
  /// </summary>
  public ParticleSystemRef() : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native reference pointing at the given ParticleSystem; a null argument passes
  /// a zero pointer to the native constructor.
  /// </summary>
  public ParticleSystemRef(ParticleSystem ptr) : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_1(ParticleSystem.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies another reference into a new owned native reference; the pending-exception poll runs
  /// only after the chained constructor has already stored the pointer and set ownership to true.
  /// </summary>
  public ParticleSystemRef(ParticleSystemRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleSystemRef__SWIG_2(ParticleSystemRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this native reference; the returned wrapper is built with ownership false, so
  /// disposing it releases nothing and this instance keeps its own ownership.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystemRef rp) {
    ParticleSystemRef ret = new ParticleSystemRef(ixdedorSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_0(swigCPtr, ParticleSystemRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns a raw ParticleSystem into this reference; the result is again a non-owning wrapper
  /// over whatever the native assignment returns.
  /// </summary>
  public ParticleSystemRef Assign(ParticleSystem ptr) {
    return new ParticleSystemRef(ixdedorSWIGPINVOKE.ParticleSystemRef_Assign__SWIG_1(swigCPtr, ParticleSystem.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Ordering is decided entirely by the native comparison; a null rp is sent as a zero pointer.
  /// </summary>
  public bool LessThan(ParticleSystemRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_LessThan(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer unconditionally, so unlike __deref__ and get this never yields null
  /// even when the native side returns zero; the ParticleSystem wrapper does not own it.
  /// </summary>
  public ParticleSystem __ref__() {
    return new ParticleSystem(ixdedorSWIGPINVOKE.ParticleSystemRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// A zero result becomes null; otherwise a non-owning ParticleSystem view of the referenced
  /// object is returned.
  /// </summary>
  public ParticleSystem __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef___deref__(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Same zero-to-null mapping as __deref__, through a separate native entry; the wrapper never
  /// frees the target.
  /// </summary>
  public ParticleSystem get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_get(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Both this and isValid are answered purely by the native side; no managed check of swigCPtr
  /// happens first.
  /// </summary>
  public bool Not() {
    return ixdedorSWIGPINVOKE.ParticleSystemRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ParticleSystemRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned ParticleSystem is non-owning, so after release nothing on the managed side frees
  /// it through that wrapper; zero maps to null.
  /// </summary>
  public ParticleSystem release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_release(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Forwards straight to the native clear; the managed swigCMemOwn and swigCPtr are left
  /// unchanged.
  /// </summary>
  public void forceClear() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Only native contents are exchanged; the swigCPtr and swigCMemOwn fields of both managed
  /// wrappers stay as they were.
  /// </summary>
  public void swap(ParticleSystemRef rp) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_swap(swigCPtr, ParticleSystemRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag; a null task passes a zero pointer.
  /// </summary>
  public bool setUpdateTask(Task updateTask) {
    return ixdedorSWIGPINVOKE.ParticleSystemRef_setUpdateTask(swigCPtr, Task.getCPtr(updateTask));
  }

  /// <summary>
  /// Returns a non-owning Task view, or null when the native side has none.
  /// </summary>
  public Task getUpdateTask() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getUpdateTask(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new Task(cPtr, false);
  }

  /// <summary>
  /// Registers with the given simulation natively; null becomes a zero pointer.
  /// </summary>
  public void addNotification(ixdedorSDK.Simulation simulation) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// The ParticlePtr wrapper is created with ownership true, so it is responsible for its own
  /// native handle object.
  /// </summary>
  public ixdedor.ParticlePtr createParticle() {
    ixdedor.ParticlePtr ret = new ixdedor.ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owned EntityRange covering the particles made by the native call for numParticles.
  /// </summary>
  public ixdedorData.EntityRange createParticles(uint numParticles) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  /// <summary>
  /// Looks up by particleId and returns an owned ParticlePtr; no pending-exception poll follows
  /// this call.
  /// </summary>
  public ixdedor.ParticlePtr getParticle(uint particleId) {
    ixdedor.ParticlePtr ret = new ixdedor.ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticle(swigCPtr, particleId), true);
    return ret;
  }

  /// <summary>
  /// Each destroy overload reaches its own native entry chosen by argument type, and each polls for
  /// a pending native exception afterwards.
  /// </summary>
  public void destroyParticle(ixdedor.ParticlePtr particle) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticle(swigCPtr, ixdedor.ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Batch form taking a ParticlePtrVector; the vector is passed by handle.
  /// </summary>
  public void destroyParticles(ixdedor.ParticlePtrVector particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_0(swigCPtr, ixdedor.ParticlePtrVector.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Batch form taking the raw vector type as it stands; it is passed by handle through its own
  /// getCPtr.
  /// </summary>
  public void destroyParticles(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Batch form taking an EntityRange, such as one returned by createParticles or a spawn call.
  /// </summary>
  public void destroyParticles(ixdedorData.EntityRange particles) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroyParticles__SWIG_2(swigCPtr, ixdedorData.EntityRange.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry from destroyParticle; both take a ParticlePtr and poll for errors
  /// afterwards.
  /// </summary>
  public void removeParticle(ixdedor.ParticlePtr particle) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeParticle(swigCPtr, ixdedor.ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side whether the contact handle still refers to a valid contact in this
  /// system.
  /// </summary>
  public bool isParticleGeometryContactValid(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr contact) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isParticleGeometryContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(contact));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair-contact counterpart of the check above, through its own native entry.
  /// </summary>
  public bool isParticlePairContactValid(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr contact) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isParticlePairContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(contact));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned ParticlePtrArray built from the native result.
  /// </summary>
  public ixdedor.ParticlePtrArray getParticles() {
    ixdedor.ParticlePtrArray ret = new ixdedor.ParticlePtrArray(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Spawns at the positions in the vector, passed by handle; the owned EntityRange identifies the
  /// new particles.
  /// </summary>
  public ixdedorData.EntityRange spawnParticles(ixdedor.Vec3Vector positions) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticles(swigCPtr, ixdedor.Vec3Vector.getCPtr(positions)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four spawnParticlesInBound overloads differ by radius versus DistributionTable and by whether
  /// jitterFactor is given; each calls its own native entry, so an omitted jitter is filled in
  /// natively. Bound3 goes by handle while the Vec3 spacing is passed directly.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_0(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without jitterFactor, via the __SWIG_1 entry.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_1(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Draws sizes from a DistributionTable instead of a fixed radius; a null table passes a zero
  /// pointer.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_2(swigCPtr, ixdedor.Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DistributionTable form without jitterfactor, via the __SWIG_3 entry.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBound__SWIG_3(swigCPtr, ixdedor.Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP variants keep the same four-overload shape as spawnParticlesInBound but call separate
  /// native entries.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBoundHCP(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_0(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP form without jitterFactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBoundHCP(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInBoundHCP__SWIG_1(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry variants mirror the bound variants, taking a Geometry by handle; these calls do not
  /// poll for a pending native exception.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    return ret;
  }

  /// <summary>
  /// Geometry, fixed radius, no jitterFactor, via __SWIG_1.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    return ret;
  }

  /// <summary>
  /// Geometry with a DistributionTable and jitterfactor, via __SWIG_2.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    return ret;
  }

  /// <summary>
  /// Geometry with a DistributionTable and no jitter, via __SWIG_3.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometry__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    return ret;
  }

  /// <summary>
  /// HCP counterparts of the geometry spawns, again four overloads with separate native entries.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry form without jitterFactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry form with a DistributionTable and jitterfactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry form with a DistributionTable only.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystemRef_spawnParticlesInGeometryHCP__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    return ret;
  }

  /// <summary>
  /// Colors particles inside the bound from the colors vector; both are passed by handle, and
  /// errors are polled afterwards.
  /// </summary>
  public void colorParticlesWithLevelsInBound(ixdedor.Bound3 bound, Vec4fVector colors) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_colorParticlesWithLevelsInBound(swigCPtr, ixdedor.Bound3.getCPtr(bound), Vec4fVector.getCPtr(colors));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count comes from the native side as uint; nothing is cached on the managed side.
  /// </summary>
  public uint getNumParticles() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getNumParticles(swigCPtr);
    return ret;
  }

  public double getParticleRadius() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleRadius(swigCPtr);
    return ret;
  }

  public double getParticleMass() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two-argument overload lets the caller choose whether mass follows the new radius; the
  /// one-argument overload uses a native default for that choice.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  public void setParticleRadius(double radius) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  /// <summary>
  /// Sets the shared particle mass directly, separate from the radius-driven update above.
  /// </summary>
  public void setParticleMass(double mass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setParticleMass(swigCPtr, mass);
  }

  /// <summary>
  /// Same pattern as setParticleRadius: updateParticleMass is explicit here and defaulted natively
  /// in the overload below.
  /// </summary>
  public void setMaterial(Material material, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), updateParticleMass);
  }

  public void setMaterial(Material material) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
  }

  /// <summary>
  /// Returns a non-owning Material view, or null when no material is set natively.
  /// </summary>
  public Material getMaterial() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new Material(cPtr, false);
  }

  /// <summary>
  /// Asks the native side to recompute particle mass, for use after changes made without
  /// updateParticleMass.
  /// </summary>
  public void evaluateParticleMass() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_evaluateParticleMass(swigCPtr);
  }

  /// <summary>
  /// Both contact getters return owned wrappers around freshly returned native contact vectors.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector getParticleGeometryContacts() {
    SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector ret = new SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleGeometryContacts(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector getParticlePairContacts() {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticlePairContacts(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a Vec3 value directly from the native call for the given rigid body, with no wrapper
  /// or ownership flag.
  /// </summary>
  public ixdedor.Vec3 sumForceMagnitudes(ixdedor.RigidBody body) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystemRef_sumForceMagnitudes(swigCPtr, ixdedor.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// The three totals are plain doubles computed natively on each call.
  /// </summary>
  public double getTotalParticleParticleContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getTotalParticleParticleContactForces(swigCPtr);
    return ret;
  }

  public double getTotalParticleGeometryContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getTotalParticleGeometryContactForces(swigCPtr);
    return ret;
  }

  public double getTotalParticleVolume() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getTotalParticleVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Collision enabling is kept per geometry; getEnableCollisions reads back the same per-geometry
  /// flag.
  /// </summary>
  public void setEnableCollisions(ixdedorCollide.Geometry geometry, bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), flag);
  }

  public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Collision groups can be named by uint id or by string; only the string overloads encode UTF-8
  /// and poll for native errors.
  /// </summary>
  public void addCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// Name form of addCollisionGroup; name goes across as UTF-8 bytes.
  /// </summary>
  public void addCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Id form of removal, mirroring addCollisionGroup(uint).
  /// </summary>
  public void removeCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// Name form of removal, UTF-8 encoded with an error poll.
  /// </summary>
  public void removeCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned wrapper around the native collision-group set pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticleSystemRef_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike most results here, the Bound3 wrapper is created with ownership false, so it never
  /// frees the native bound it wraps.
  /// </summary>
  public ixdedor.Bound3 getParticleBound() {
    ixdedor.Bound3 ret = new ixdedor.Bound3(ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Checks for a buffer by both name and format name; both strings go across as UTF-8.
  /// </summary>
  public bool hasCustomBuffer(string buffername, string formatName) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_hasCustomBuffer(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername), ixdedorSWIG.StringToUtf8Bytes(formatName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Custom buffers come in three element types (Real as double, Real32 as float, Vec3), each with
  /// add, set and get; buffers are named by string and values addressed by uint id.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes one double for id into the named Real buffer, polling for native errors afterwards.
  /// </summary>
  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back one double for id from the named Real buffer.
  /// </summary>
  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float-element buffer, the 32-bit counterpart of addCustomBufferReal.
  /// </summary>
  public void addCustomBufferReal32(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferReal32(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes one float for id into the named Real32 buffer.
  /// </summary>
  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one float for id from the named Real32 buffer.
  /// </summary>
  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3-element buffer; values are passed and returned as Vec3 directly.
  /// </summary>
  public void addCustomBufferVec3(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addCustomBufferVec3(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes one Vec3 for id into the named Vec3 buffer.
  /// </summary>
  public void setCustomBufferValueVec3(uint id, string buffername, ixdedor.Vec3 val) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one Vec3 for id from the named Vec3 buffer.
  /// </summary>
  public ixdedor.Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a contact for the two particles and returns an owned wrapper; null particles pass zero
  /// pointers.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Single* methods address one particle by uint id and pass values directly, with no
  /// pending-exception poll.
  /// </summary>
  public void destroySingleParticle(uint particleId) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_destroySingleParticle(swigCPtr, particleId);
  }

  /// <summary>
  /// Sets the radius of one particle by id, separate from the system-wide setParticleRadius.
  /// </summary>
  public void setSingleParticleRadius(uint particleId, double radius) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  public double getSingleParticleRadius(uint particleId) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleRadius(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Per-particle mass, separate from the system-wide setParticleMass.
  /// </summary>
  public void setSingleParticleMass(uint particleId, double mass) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleMass(swigCPtr, particleId, mass);
  }

  public double getSingleParticleMass(uint particleId) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleMass(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Color goes across as a Vec4f value.
  /// </summary>
  public void setSingleParticleColor(uint particleId, ixdedor.Vec4f color) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleColor(swigCPtr, particleId, color);
  }

  public ixdedor.Vec4f getSingleParticleColor(uint particleId) {
    ixdedor.Vec4f ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleColor(swigCPtr, particleId);
    return ret;
  }

  public void setSingleParticleVelocity(uint particleId, ixdedor.Vec3 velocity) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleVelocity(swigCPtr, particleId, velocity);
  }

  public ixdedor.Vec3 getSingleParticleVelocity(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleVelocity(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Only a getter is exposed for position; velocity and force have both setters and getters.
  /// </summary>
  public ixdedor.Vec3 getSingleParticlePosition(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticlePosition(swigCPtr, particleId);
    return ret;
  }

  public void setSingleParticleForce(uint particleId, ixdedor.Vec3 force) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSingleParticleForce(swigCPtr, particleId, force);
  }

  public ixdedor.Vec3 getSingleParticleForce(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getSingleParticleForce(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Drag coefficients cd and cr are forwarded unchanged to the native computation.
  /// </summary>
  public void applyAirForceDragSimple(double cd, double cr) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_applyAirForceDragSimple(swigCPtr, cd, cr);
  }

  /// <summary>
  /// Lets callers check an id before using the Single* methods.
  /// </summary>
  public bool particleExistsWithId(uint id) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_particleExistsWithId(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// Maps a storage index to a particle id; index and id are separate numbers, so results of this
  /// are what the id-based methods accept.
  /// </summary>
  public uint getParticleIdFromIndex(uint index) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getParticleIdFromIndex(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Clears particles natively; ownership of this wrapper is unaffected.
  /// </summary>
  public void clearAllParticles() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_clearAllParticles(swigCPtr);
  }

  /// <summary>
  /// attach and detach are plain native calls with no managed state change.
  /// </summary>
  public void attach() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_attach(swigCPtr);
  }

  public void detach() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_detach(swigCPtr);
  }

  /// <summary>
  /// Installs the given task natively; null becomes a zero pointer.
  /// </summary>
  public void _setGravityTask(Task task) {
    ixdedorSWIGPINVOKE.ParticleSystemRef__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  /// <summary>
  /// Assigns the collision space by handle.
  /// </summary>
  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  public void clearContactData() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_clearContactData(swigCPtr);
  }

  /// <summary>
  /// Returns an owned wrapper over the native particle vector produced from the image, radius,
  /// center and radiusJitter.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t createParticlesFromImage(SWIGTYPE_p_ixdedorIO__Image image, double particleRadius, ixdedor.Vec3 center, double radiusJitter) {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t(ixdedorSWIGPINVOKE.ParticleSystemRef_createParticlesFromImage(swigCPtr, SWIGTYPE_p_ixdedorIO__Image.getCPtr(image), particleRadius, center, radiusJitter), true);
    return ret;
  }

  /// <summary>
  /// The caller's result vector is passed by handle, so anything the native call stores there is
  /// visible through the same Vec3Vector; the return is an owned wrapper of the native result type.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_0(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing, boundarySpacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above with the jitter left to the native default.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_1(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing, boundarySpacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same with both boundarySpacing and jitter left to native defaults.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPacking__SWIG_2(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP form returns a plain uint instead of a wrapped result; result is again passed by handle.
  /// </summary>
  public uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance, double boundarySpacing, double jitterFactor) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_0(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP form without jitterFactor.
  /// </summary>
  public uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance, double boundarySpacing) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_1(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP form with only the distance given.
  /// </summary>
  public uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledBoundPackingHCP__SWIG_2(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry packing returns nothing, so the result vector passed by handle is the only output.
  /// </summary>
  public void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry packing without jitterFactor.
  /// </summary>
  public void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry packing with spacing only.
  /// </summary>
  public void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing, again reporting only through result.
  /// </summary>
  public void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_0(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing without jitterFactor.
  /// </summary>
  public void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_1(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing with spacing only.
  /// </summary>
  public void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_calculateFilledGeometryPackingHCP__SWIG_2(swigCPtr, ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Simulation view, null when zero.
  /// </summary>
  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getSimulation(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// Converts a Serializable natively; the result is a non-owning ParticleSystem, or null when the
  /// native side returns zero.
  /// </summary>
  public ixdedor.ParticleSystem fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Non-owning Serializable view of this object, null when zero.
  /// </summary>
  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_asSerializable(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// The Uuid wrapper is owned, so it is responsible for the returned native uuid object.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorSWIGPINVOKE.ParticleSystemRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Receives the string straight from the P/Invoke call, unlike getName and the other name
  /// getters, which decode UTF-8 bytes.
  /// </summary>
  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getClassName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Serialization and its getter below toggle one native flag.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Passes the Uuid by handle and polls for native errors afterwards.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the returned Component before polling for errors, so a pending native exception is
  /// thrown even when a wrapper was built; the Component is non-owning.
  /// </summary>
  public ixdedor.Component load(string path) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_load(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
    ixdedor.Component ret = (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Component(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter passes the event object by handle; getter builds a new non-owning wrapper on each read,
  /// so two reads are different managed objects for the same native pointer.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t addObjectEvent {
    set {
      ixdedorSWIGPINVOKE.ParticleSystemRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same get/set pattern as addObjectEvent, through the removeObjectEvent native entries.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t removeObjectEvent {
    set {
      ixdedorSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// assignContext is explicit here; the one-argument overload below leaves it to a native default.
  /// </summary>
  public void addObject(ixdedor.ixdedorObject object_, bool assignContext) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_0(swigCPtr, ixdedor.ixdedorObject.getCPtr(object_), assignContext);
  }

  public void addObject(ixdedor.ixdedorObject object_) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_addObject__SWIG_1(swigCPtr, ixdedor.ixdedorObject.getCPtr(object_));
  }

  /// <summary>
  /// Removal by object handle, by name and index, or by name alone; only the name forms encode
  /// UTF-8 and poll for errors.
  /// </summary>
  public void removeObject(ixdedor.ixdedorObject object_) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_0(swigCPtr, ixdedor.ixdedorObject.getCPtr(object_));
  }

  public void removeObject(string name, uint index) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeObject__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes every child object natively in one call.
  /// </summary>
  public void removeAllObjects() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Looks up by name through the __SWIG_1 entry; returns a non-owning view or null when nothing
  /// matches.
  /// </summary>
  public ixdedor.ixdedorObject getObject(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.ixdedorObject ret = (cPtr == System.IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts objects with the given name, UTF-8 encoded.
  /// </summary>
  public uint getNumObjects(string name) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getNumObjects(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ObjectRefVector is created with ownership false, so it never frees the native vector it
  /// wraps.
  /// </summary>
  public ixdedor.ObjectRefVector getObjects() {
    ixdedor.ObjectRefVector ret = new ixdedor.ObjectRefVector(ixdedorSWIGPINVOKE.ParticleSystemRef_getObjects(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// rebind, printSubtree and the rebind flag pair are direct native calls with no managed state.
  /// </summary>
  public void rebind() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// UTF-8 encodes bindPath on the way in and decodes the returned bytes on the way out.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_getName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Sends the new name as UTF-8 and polls for native errors afterwards.
  /// </summary>
  public void setName(string name) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_getImplementationName(swigCPtr));
    return ret;
  }

  public string fullName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_fullName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The no-argument overload and the root overload call separate native entries; both decode
  /// UTF-8.
  /// </summary>
  public string fullPath() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_0(swigCPtr));
    return ret;
  }

  public string fullPath(ixdedor.ixdedorObject root) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleSystemRef_fullPath__SWIG_1(swigCPtr, ixdedor.ixdedorObject.getCPtr(root)));
    return ret;
  }

  public uint getId() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getContext, getRootContext and getNextSibling each return a non-owning view, or null when the
  /// native side returns zero.
  /// </summary>
  public ixdedor.ixdedorObject getContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getContext__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  public ixdedor.ixdedorObject getRootContext() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getRootContext__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  /// <summary>
  /// node is passed by handle; null becomes a zero pointer.
  /// </summary>
  public bool hasParent(ixdedor.ixdedorObject node) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_hasParent(swigCPtr, ixdedor.ixdedorObject.getCPtr(node));
    return ret;
  }

  public ixdedor.ixdedorObject getNextSibling() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystemRef_getNextSibling__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.ixdedorObject(cPtr, false);
  }

  public bool isUnique() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isUnique(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the context by handle; null passes a zero pointer.
  /// </summary>
  public void setContext(ixdedor.ixdedorObject context) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setContext(swigCPtr, ixdedor.ixdedorObject.getCPtr(context));
  }

  public void setId(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// The IntPtr is passed through as-is, with no wrapping or ownership tracking.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_reference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The no-argument unreference is the same call Dispose makes when isReferencedClass() is true,
  /// so calling it by hand on an owning wrapper and then disposing issues it twice.
  /// </summary>
  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Count comes back as a signed int from the native side.
  /// </summary>
  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished set and read one native state.
  /// </summary>
  public void setFinished() {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uuid generation flag and its getter below forward to native.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystemRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystemRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}

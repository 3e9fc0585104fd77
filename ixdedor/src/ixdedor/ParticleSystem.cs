/*
 * Wraps a native particle system object in a managed class, and every method forwards to a
 * matching entry point on ixdedorSWIGPINVOKE using the stored native handle. The constructor keeps
 * the raw pointer for this class and hands the base Component a pointer converted to the base
 * type, so the two levels hold separate views of one native object; ReconfigureSwigPointer keeps
 * them in step. Returned native pointers are wrapped with an ownership flag: true for results this
 * wrapper is to release, such as ParticlePtr, EntityRange and Uuid, and false for borrowed objects
 * such as Task, Material, Simulation and Bound3. Many calls read SWIGPendingException afterwards
 * and rethrow a native error as a managed exception before any result is returned. Dispose either
 * drops a reference on the native object or, for a type without a public destructor, throws
 * instead of destroying it.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native particle system that also exposes Component behaviour through the base
/// class, which holds its own handle for the same object.
/// </summary>
public class ParticleSystem : ixdedor.Component {
  /// <summary>
  /// Native pointer for this type, held as a HandleRef so the wrapper stays reachable until a
  /// P/Invoke call that uses it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether this wrapper is responsible for releasing the native object;
  /// false means the pointer is only borrowed. The base gets the pointer converted to Component,
  /// not the raw cPtr, because the two types may not share an address.
  /// </summary>
  public ParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor used when passing a ParticleSystem to native code: a null argument
  /// becomes a HandleRef with IntPtr.Zero, so the native side receives a null pointer instead of a
  /// managed NullReferenceException being raised.
  /// </summary>
  public static HandleRef getCPtr(ParticleSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with 'new' so retargeting updates this class's handle and then the base
  /// handle, converted to Component; calling only the base version would leave swigCPtr pointing at
  /// the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticleSystem_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing at once cannot both see swigCMemOwn as true and
  /// release the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native types are released by dropping one reference rather than deleting
      // the object.
      if (isReferencedClass()) {
        // Acts only when this wrapper owns the object and the handle is non-zero; a borrowed
        // wrapper or a zeroed handle skips straight to base.Dispose.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before unreference so a repeated Dispose, or a finalizer after an explicit
          // Dispose, finds no ownership and does nothing.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // Types that are not reference-counted cannot be deleted from here, so an owning wrapper
        // reaches the throw below.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The ownership flag is cleared before throwing, so a second Dispose call passes this
          // branch without throwing again.
          swigCMemOwn = false;
          // Throwing here skips base.Dispose for this call.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached after either branch unless the branch above threw; lets Component release its own
      // state for the same object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Virtual, so a managed subclass can override it. The Task is passed through Task.getCPtr, and
  /// the native boolean result is returned unchanged.
  /// </summary>
  public virtual bool setUpdateTask(ixdedor.Task updateTask) {
    return ixdedorSWIGPINVOKE.ParticleSystem_setUpdateTask(swigCPtr, ixdedor.Task.getCPtr(updateTask));
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the Task is wrapped with ownership false, so the
  /// returned wrapper does not count as owning the native task.
  /// </summary>
  public ixdedor.Task getUpdateTask() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystem_getUpdateTask(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Task(cPtr, false);
  }

  /// <summary>
  /// Forwards the Simulation handle through ixdedorSDK.Simulation.getCPtr; virtual so subclasses
  /// can hook this notification.
  /// </summary>
  public virtual void addNotification(ixdedorSDK.Simulation simulation) {
    ixdedorSWIGPINVOKE.ParticleSystem_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  /// <summary>
  /// Each call builds a new owning ParticlePtr wrapper around the native result; no
  /// pending-exception check follows this call.
  /// </summary>
  public ParticlePtr createParticle() {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystem_createParticle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// numParticles is unsigned, so a negative count cannot be passed; the returned EntityRange is
  /// owned by the caller's wrapper.
  /// </summary>
  public ixdedorData.EntityRange createParticles(uint numParticles) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_createParticles(swigCPtr, numParticles), true);
    return ret;
  }

  /// <summary>
  /// Never returns null on the managed side, because no zero check is made here; whether the
  /// particle is live is left to the native side, which isValid queries.
  /// </summary>
  public ParticlePtr getParticle(uint particleId) {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticleSystem_getParticle(swigCPtr, particleId), true);
    return ret;
  }

  /// <summary>
  /// Native errors raised during destruction are stored and rethrown here right after the call
  /// returns.
  /// </summary>
  public void destroyParticle(ParticlePtr particle) {
    ixdedorSWIGPINVOKE.ParticleSystem_destroyParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload taking a managed ParticlePtrVector; each destroyParticles overload has its own native
  /// entry point.
  /// </summary>
  public void destroyParticles(ParticlePtrVector particles) {
    ixdedorSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_0(swigCPtr, ParticlePtrVector.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload taking an opaque native vector of entity pointers, passed only as a handle.
  /// </summary>
  public void destroyParticles(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t particles) {
    ixdedorSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload taking an EntityRange, such as the one returned by createParticles or a spawn method.
  /// </summary>
  public void destroyParticles(ixdedorData.EntityRange particles) {
    ixdedorSWIGPINVOKE.ParticleSystem_destroyParticles__SWIG_2(swigCPtr, ixdedorData.EntityRange.getCPtr(particles));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point from destroyParticle; the pending-exception check rethrows native
  /// errors the same way.
  /// </summary>
  public void removeParticle(ParticlePtr particle) {
    ixdedorSWIGPINVOKE.ParticleSystem_removeParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is read into ret first so a stored native error can be thrown before the value is
  /// returned.
  /// </summary>
  public bool isValid(ParticlePtr particle) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_isValid(swigCPtr, ParticlePtr.getCPtr(particle));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an opaque contact handle; a stored native error is rethrown instead of returning the
  /// result.
  /// </summary>
  public bool isParticleGeometryContactValid(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr contact) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_isParticleGeometryContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(contact));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the geometry-contact check, for particle-pair contacts.
  /// </summary>
  public bool isParticlePairContactValid(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr contact) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_isParticlePairContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(contact));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning ParticlePtrArray wrapper; no pending-exception check follows this call.
  /// </summary>
  public ParticlePtrArray getParticles() {
    ParticlePtrArray ret = new ParticlePtrArray(ixdedorSWIGPINVOKE.ParticleSystem_getParticles__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the positions vector by handle; a native error discards the already-built EntityRange
  /// and throws instead.
  /// </summary>
  public ixdedorData.EntityRange spawnParticles(ixdedor.Vec3Vector positions) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticles(swigCPtr, ixdedor.Vec3Vector.getCPtr(positions)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bound is passed by handle while spacing is a Vec3 marshalled by value; jitterFactor and radius
  /// go through as plain doubles.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_0(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omitting jitterFactor selects a different native entry point, so whatever value is used for it
  /// is decided natively, not here.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_1(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant that takes an Emitter.DistributionTable handle in place of a single radius.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_2(swigCPtr, ixdedor.Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Table variant without jitterfactor; like the other short overloads it maps to its own native
  /// entry point.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBound(ixdedor.Bound3 bound, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBound__SWIG_3(swigCPtr, ixdedor.Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate HCP entry points take the same arguments as spawnParticlesInBound with a radius.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBoundHCP(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_0(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP variant without jitterFactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInBoundHCP(ixdedor.Bound3 bound, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInBoundHCP__SWIG_1(swigCPtr, ixdedor.Bound3.getCPtr(bound), radius, spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the bound-based spawn methods, the geometry-based ones do not read SWIGPendingException
  /// after the call.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    return ret;
  }

  /// <summary>
  /// Geometry variant without jitterFactor, sent to its own native entry point.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry variant with radius and jitterFactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing, double jitterFactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing, jitterFactor), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry variant without jitterFactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, double radius, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), radius, spacing), true);
    return ret;
  }

  /// <summary>
  /// Geometry variant taking a DistributionTable handle in place of a radius.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    return ret;
  }

  /// <summary>
  /// Table-based geometry variant without jitterfactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometry(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometry__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry variant with a DistributionTable and jitterfactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing, double jitterfactor) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    return ret;
  }

  /// <summary>
  /// HCP geometry variant with a DistributionTable and no jitterfactor.
  /// </summary>
  public ixdedorData.EntityRange spawnParticlesInGeometryHCP(ixdedorCollide.Geometry geometry, Emitter.DistributionTable sourceTable, ixdedor.Vec3 spacing) {
    ixdedorData.EntityRange ret = new ixdedorData.EntityRange(ixdedorSWIGPINVOKE.ParticleSystem_spawnParticlesInGeometryHCP__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    return ret;
  }

  /// <summary>
  /// Bound and colour list are both passed by handle; native errors are rethrown after the call.
  /// </summary>
  public void colorParticlesWithLevelsInBound(ixdedor.Bound3 bound, ixdedor.Vec4fVector colors) {
    ixdedorSWIGPINVOKE.ParticleSystem_colorParticlesWithLevelsInBound(swigCPtr, ixdedor.Bound3.getCPtr(bound), ixdedor.Vec4fVector.getCPtr(colors));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count as uint, with no conversion.
  /// </summary>
  public uint getNumParticles() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_getNumParticles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads the system-wide radius value; per-particle values have their own getSingleParticleRadius
  /// accessor.
  /// </summary>
  public double getParticleRadius() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getParticleRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads the system-wide mass value; see getSingleParticleMass for per-particle values.
  /// </summary>
  public double getParticleMass() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getParticleMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// updateParticleMass is passed through to tell the native side whether mass changes along with
  /// radius.
  /// </summary>
  public void setParticleRadius(double radius, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_0(swigCPtr, radius, updateParticleMass);
  }

  /// <summary>
  /// Leaves the mass-update choice to the native entry point for this overload.
  /// </summary>
  public void setParticleRadius(double radius) {
    ixdedorSWIGPINVOKE.ParticleSystem_setParticleRadius__SWIG_1(swigCPtr, radius);
  }

  /// <summary>
  /// Sets the system-wide mass directly.
  /// </summary>
  public void setParticleMass(double mass) {
    ixdedorSWIGPINVOKE.ParticleSystem_setParticleMass(swigCPtr, mass);
  }

  /// <summary>
  /// Material is passed by handle with the same updateParticleMass flag as setParticleRadius.
  /// </summary>
  public void setMaterial(ixdedor.Material material, bool updateParticleMass) {
    ixdedorSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_0(swigCPtr, ixdedor.Material.getCPtr(material), updateParticleMass);
  }

  /// <summary>
  /// Overload without the flag, sent to a separate native entry point.
  /// </summary>
  public void setMaterial(ixdedor.Material material) {
    ixdedorSWIGPINVOKE.ParticleSystem_setMaterial__SWIG_1(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the Material is wrapped as borrowed, with ownership
  /// false.
  /// </summary>
  public ixdedor.Material getMaterial() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystem_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  /// <summary>
  /// Takes no arguments, so any inputs come from native state such as the radius and material set
  /// above.
  /// </summary>
  public void evaluateParticleMass() {
    ixdedorSWIGPINVOKE.ParticleSystem_evaluateParticleMass(swigCPtr);
  }

  /// <summary>
  /// Returns an owning wrapper around an opaque native vector of contacts.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector getParticleGeometryContacts() {
    SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector ret = new SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector(ixdedorSWIGPINVOKE.ParticleSystem_getParticleGeometryContacts(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same as getParticleGeometryContacts but for particle-pair contacts.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector getParticlePairContacts() {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector(ixdedorSWIGPINVOKE.ParticleSystem_getParticlePairContacts(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// RigidBody is passed by handle; the Vec3 comes back by value, not as a wrapped pointer.
  /// </summary>
  public ixdedor.Vec3 sumForceMagnitudes(ixdedor.RigidBody body) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystem_sumForceMagnitudes(swigCPtr, ixdedor.RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// Each of these totals returns a native double with no managed processing.
  /// </summary>
  public double getTotalParticleParticleContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getTotalParticleParticleContactForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Geometry-contact counterpart of getTotalParticleParticleContactForces.
  /// </summary>
  public double getTotalParticleGeometryContactForces() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getTotalParticleGeometryContactForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a native double with no managed processing.
  /// </summary>
  public double getTotalParticleVolume() {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getTotalParticleVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is stored per geometry; getEnableCollisions reads it back for the same geometry.
  /// </summary>
  public void setEnableCollisions(ixdedorCollide.Geometry geometry, bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystem_setEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), flag);
  }

  /// <summary>
  /// Reads the per-geometry flag set by setEnableCollisions.
  /// </summary>
  public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_getEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Numeric form of the group; this overload does not check for pending native errors.
  /// </summary>
  public void addCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing to native code, and native errors are
  /// rethrown, unlike the uint overload.
  /// </summary>
  public void addCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystem_addCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric counterpart of addCollisionGroup(uint).
  /// </summary>
  public void removeCollisionGroup(uint id) {
    ixdedorSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// Name-based removal uses the same UTF-8 conversion and pending-error check as
  /// addCollisionGroup(string).
  /// </summary>
  public void removeCollisionGroup(string name) {
    ixdedorSWIGPINVOKE.ParticleSystem_removeCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper around an opaque collision group set handle.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticleSystem_getCollisionGroupSet(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike most value-like results, the Bound3 is wrapped with ownership false, so this wrapper is
  /// not marked as owning it.
  /// </summary>
  public ixdedor.Bound3 getParticleBound() {
    ixdedor.Bound3 ret = new ixdedor.Bound3(ixdedorSWIGPINVOKE.ParticleSystem_getParticleBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Both buffer name and format name are converted to UTF-8; the boolean is returned only when no
  /// native error is pending.
  /// </summary>
  public bool hasCustomBuffer(string buffername, string formatName) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_hasCustomBuffer(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername), ixdedorSWIG.StringToUtf8Bytes(formatName));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Custom buffers come in three element types, Real as double, Real32 as float and Vec3, each
  /// with an add, set and get method keyed by buffer name.
  /// </summary>
  public void addCustomBufferReal(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystem_addCustomBufferReal(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// id selects the entry and buffername the buffer; a native error raised for either is rethrown
  /// here.
  /// </summary>
  public void setCustomBufferValueReal(uint id, string buffername, double val) {
    ixdedorSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back a double set by setCustomBufferValueReal; a pending native error is thrown instead
  /// of returning the value.
  /// </summary>
  public double getCustomBufferValueReal(uint id, string buffername) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float-sized counterpart of addCustomBufferReal.
  /// </summary>
  public void addCustomBufferReal32(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystem_addCustomBufferReal32(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// val is a float here, matching the Real32 buffer type.
  /// </summary>
  public void setCustomBufferValueReal32(uint id, string buffername, float val) {
    ixdedorSWIGPINVOKE.ParticleSystem_setCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a float read from the Real32 buffer, after the pending-error check.
  /// </summary>
  public float getCustomBufferValueReal32(uint id, string buffername) {
    float ret = ixdedorSWIGPINVOKE.ParticleSystem_getCustomBufferValueReal32(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a buffer whose entries are Vec3 values.
  /// </summary>
  public void addCustomBufferVec3(string buffername) {
    ixdedorSWIGPINVOKE.ParticleSystem_addCustomBufferVec3(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 is marshalled by value, unlike Bound3 or Geometry, which go by handle.
  /// </summary>
  public void setCustomBufferValueVec3(uint id, string buffername, ixdedor.Vec3 val) {
    ixdedorSWIGPINVOKE.ParticleSystem_setCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername), val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a Vec3 by value after the pending-error check.
  /// </summary>
  public ixdedor.Vec3 getCustomBufferValueVec3(uint id, string buffername) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystem_getCustomBufferValueVec3(swigCPtr, id, ixdedorSWIG.StringToUtf8Bytes(buffername));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both particles are passed by handle; the new contact is wrapped as owned, and a native error
  /// is thrown before it is returned.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr createParticlePairContact(ParticlePtr p1, ParticlePtr p2) {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(ixdedorSWIGPINVOKE.ParticleSystem_createParticlePairContact(swigCPtr, ParticlePtr.getCPtr(p1), ParticlePtr.getCPtr(p2)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The per-particle accessors below take a numeric particle id, are virtual, and do not check for
  /// pending native errors.
  /// </summary>
  public virtual void destroySingleParticle(uint particleId) {
    ixdedorSWIGPINVOKE.ParticleSystem_destroySingleParticle(swigCPtr, particleId);
  }

  /// <summary>
  /// Sets one particle's radius, as opposed to the system-wide setParticleRadius.
  /// </summary>
  public virtual void setSingleParticleRadius(uint particleId, double radius) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSingleParticleRadius(swigCPtr, particleId, radius);
  }

  /// <summary>
  /// Reads one particle's radius by id.
  /// </summary>
  public virtual double getSingleParticleRadius(uint particleId) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticleRadius(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Sets one particle's mass by id.
  /// </summary>
  public virtual void setSingleParticleMass(uint particleId, double mass) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSingleParticleMass(swigCPtr, particleId, mass);
  }

  /// <summary>
  /// Reads one particle's mass by id.
  /// </summary>
  public virtual double getSingleParticleMass(uint particleId) {
    double ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticleMass(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Colour is a Vec4f marshalled by value.
  /// </summary>
  public virtual void setSingleParticleColor(uint particleId, ixdedor.Vec4f color) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSingleParticleColor(swigCPtr, particleId, color);
  }

  /// <summary>
  /// Returns the Vec4f colour by value.
  /// </summary>
  public virtual ixdedor.Vec4f getSingleParticleColor(uint particleId) {
    ixdedor.Vec4f ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticleColor(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Velocity is a Vec3 marshalled by value.
  /// </summary>
  public virtual void setSingleParticleVelocity(uint particleId, ixdedor.Vec3 velocity) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSingleParticleVelocity(swigCPtr, particleId, velocity);
  }

  /// <summary>
  /// Returns the velocity by value.
  /// </summary>
  public virtual ixdedor.Vec3 getSingleParticleVelocity(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticleVelocity(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Position has a getter only; no setSingleParticlePosition is declared in this class.
  /// </summary>
  public virtual ixdedor.Vec3 getSingleParticlePosition(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticlePosition(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// Force is a Vec3 marshalled by value.
  /// </summary>
  public virtual void setSingleParticleForce(uint particleId, ixdedor.Vec3 force) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSingleParticleForce(swigCPtr, particleId, force);
  }

  /// <summary>
  /// Returns the stored force by value.
  /// </summary>
  public virtual ixdedor.Vec3 getSingleParticleForce(uint particleId) {
    ixdedor.Vec3 ret = ixdedorSWIGPINVOKE.ParticleSystem_getSingleParticleForce(swigCPtr, particleId);
    return ret;
  }

  /// <summary>
  /// cd and cr are passed straight through as doubles, with no managed checks.
  /// </summary>
  public void applyAirForceDragSimple(double cd, double cr) {
    ixdedorSWIGPINVOKE.ParticleSystem_applyAirForceDragSimple(swigCPtr, cd, cr);
  }

  /// <summary>
  /// Queries by id; useful before the per-particle accessors, which take ids without checking.
  /// </summary>
  public bool particleExistsWithId(uint id) {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_particleExistsWithId(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// Ids and indices are separate numbering schemes; this maps an index to its id.
  /// </summary>
  public uint getParticleIdFromIndex(uint index) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_getParticleIdFromIndex(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Takes no arguments and forwards directly to the native entry point.
  /// </summary>
  public void clearAllParticles() {
    ixdedorSWIGPINVOKE.ParticleSystem_clearAllParticles(swigCPtr);
  }

  /// <summary>
  /// attach and detach forward with no arguments beyond the handle.
  /// </summary>
  public void attach() {
    ixdedorSWIGPINVOKE.ParticleSystem_attach(swigCPtr);
  }

  public void detach() {
    ixdedorSWIGPINVOKE.ParticleSystem_detach(swigCPtr);
  }

  /// <summary>
  /// Task is passed by handle through Task.getCPtr.
  /// </summary>
  public void _setGravityTask(ixdedor.Task task) {
    ixdedorSWIGPINVOKE.ParticleSystem__setGravityTask(swigCPtr, ixdedor.Task.getCPtr(task));
  }

  /// <summary>
  /// Space is passed by handle through ixdedorCollide.Space.getCPtr.
  /// </summary>
  public void setSpace(ixdedorCollide.Space space) {
    ixdedorSWIGPINVOKE.ParticleSystem_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
  }

  /// <summary>
  /// Forwards with no arguments beyond the handle.
  /// </summary>
  public void clearContactData() {
    ixdedorSWIGPINVOKE.ParticleSystem_clearContactData(swigCPtr);
  }

  /// <summary>
  /// Image is an opaque handle and center is marshalled by value; the returned vector wrapper is
  /// owned.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t createParticlesFromImage(SWIGTYPE_p_ixdedorIO__Image image, double particleRadius, ixdedor.Vec3 center, double radiusJitter) {
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t(ixdedorSWIGPINVOKE.ParticleSystem_createParticlesFromImage(swigCPtr, SWIGTYPE_p_ixdedorIO__Image.getCPtr(image), particleRadius, center, radiusJitter), true);
    return ret;
  }

  /// <summary>
  /// Static, so no particle system handle is passed. Positions are written into the caller's result
  /// vector, and a separate owned Vec3 of unsigned 64-bit values is returned.
  /// </summary>
  public static SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_0(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing, boundarySpacing, jitterFactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without jitterFactor, sent to its own native entry point.
  /// </summary>
  public static SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing, double boundarySpacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_1(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing, boundarySpacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with neither boundarySpacing nor jitterFactor.
  /// </summary>
  public static SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t calculateFilledBoundPacking(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 spacing) {
    SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t ret = new SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPacking__SWIG_2(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP packing returns a uint, not a wrapped vector, alongside filling result.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance, double boundarySpacing, double jitterFactor) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_0(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP overload without jitterFactor.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance, double boundarySpacing) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_1(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HCP overload with only result, bound and distance.
  /// </summary>
  public static uint calculateFilledBoundPackingHCP(ixdedor.Vec3Vector result, ixdedor.Bound3 bound, ixdedor.Vec3 distance) {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledBoundPackingHCP__SWIG_2(ixdedor.Vec3Vector.getCPtr(result), ixdedor.Bound3.getCPtr(bound), distance);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry packing fills result and returns nothing; native errors are still rethrown.
  /// </summary>
  public static void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_0(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry packing overload without jitterFactor.
  /// </summary>
  public static void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_1(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry packing overload with only result, geometry and spacing.
  /// </summary>
  public static void calculateFilledGeometryPacking(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPacking__SWIG_2(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing with boundarySpacing and jitterFactor.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing, double jitterFactor) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_0(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing, jitterFactor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing overload without jitterFactor.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing, double boundarySpacing) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_1(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing, boundarySpacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HCP geometry packing overload with only result, geometry and spacing.
  /// </summary>
  public static void calculateFilledGeometryPackingHCP(ixdedor.Vec3Vector result, ixdedorCollide.Geometry geometry, ixdedor.Vec3 spacing) {
    ixdedorSWIGPINVOKE.ParticleSystem_calculateFilledGeometryPackingHCP__SWIG_2(ixdedor.Vec3Vector.getCPtr(result), ixdedorCollide.Geometry.getCPtr(geometry), spacing);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the Simulation is wrapped as borrowed, with ownership
  /// false.
  /// </summary>
  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystem_getSimulation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  /// <summary>
  /// Static conversion: a zero native result becomes null, and a non-zero one becomes a
  /// ParticleSystem wrapper that does not own the object, so disposing it drops no reference.
  /// </summary>
  public static ParticleSystem fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystem_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new ParticleSystem(cPtr, false);
  }

  /// <summary>
  /// Reverse of fromSerializable; the result is borrowed, not owned.
  /// </summary>
  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleSystem_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// Each call returns a new owned Uuid wrapper.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorSWIGPINVOKE.ParticleSystem_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native index as uint.
  /// </summary>
  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.ParticleSystem_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled back by the P/Invoke layer.
  /// </summary>
  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.ParticleSystem_getClassName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is read back with getEnableSerialization.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ParticleSystem_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Uuid is passed by handle; a native error is rethrown after the call.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorSWIGPINVOKE.ParticleSystem_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag stored by setEnableSerialization.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.ParticleSystem_getEnableSerialization(swigCPtr);
    return ret;
  }

}

}

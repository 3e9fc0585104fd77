/*
 * Wraps a native soil-simulation object and several opaque native pointer types for use from C#.
 * Each method forwards through a P/Invoke entry point in ixdedorTerrainSWIGPINVOKE, passing the
 * stored handle as the first argument. SoilSimulationInterface keeps its own native pointer while
 * its base holds the upcast one, and the two must change together. Particle creation hands back
 * pooled wrappers, and calls that can raise native errors rethrow them as managed exceptions
 * straight after the call. Disposal releases a reference-counted native object through
 * unreference, guarded so that one owning wrapper does it at most once.
 */
namespace ixdedorTerrain {
using System;
using System.Runtime.InteropServices;

public class SoilSimulationInterface : ixdedor.Referenced {
  /// <summary>
  /// Native address as this class sees it. HandleRef ties it to this wrapper, so the wrapper is not
  /// collected while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to ixdedor.Referenced, while this class keeps the
  /// original pointer. The two addresses can differ, so each level must use its own.
  /// </summary>
  public SoilSimulationInterface(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native entry point gets a null pointer and nothing
  /// throws here.
  /// </summary>
  public static HandleRef getCPtr(SoilSimulationInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds both levels when the wrapper is reused for another native object, as the constructor
  /// does: this class stores the raw pointer and the base gets the upcast one. Because it is
  /// declared new, it runs only when called through this type.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing ownership as true.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference, so a repeated Dispose finds it false and
          // skips the release.
          swigCMemOwn = false;
    
          try {
            // An AccessViolationException from the native release is caught and dropped, so
            // disposal still goes on to base.Dispose.
            unreference();
          }
          catch (AccessViolationException) {
          }
    
        }
      } else {
        // For a class without reference counting, an owning wrapper drops ownership and throws, so
        // base.Dispose is not reached on this path.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached for non-owning wrappers and after unreference; the base works with the upcast
      // pointer it was given.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The ownership flag is true, so this wrapper owns the new native object and releases it through
  /// Dispose.
  /// </summary>
  public SoilSimulationInterface(Terrain terrain) : this(ixdedorTerrainSWIGPINVOKE.new_SoilSimulationInterface__SWIG_0(Terrain.getCPtr(terrain)), true) {
  }

  public SoilSimulationInterface() : this(ixdedorTerrainSWIGPINVOKE.new_SoilSimulationInterface__SWIG_1(), true) {
  }

  /// <summary>
  /// A zero pointer from native code gives null. Otherwise a wrapper is taken from the
  /// GranularBodyPtr object pool and pointed at the new particle instead of being allocated. The
  /// other createSoilParticle overloads follow the same steps and differ only in which of radius,
  /// position and velocity they pass.
  /// </summary>
  public ixdedor.GranularBodyPtr createSoilParticle(ixdedor.Vec3 position, ixdedor.Vec3 velocity) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_0(swigCPtr, position, velocity);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public ixdedor.GranularBodyPtr createSoilParticle(ixdedor.Vec3 position) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_1(swigCPtr, position);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public ixdedor.GranularBodyPtr createSoilParticle() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_2(swigCPtr);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public ixdedor.GranularBodyPtr createSoilParticle(double radius, ixdedor.Vec3 position, ixdedor.Vec3 velocity) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_3(swigCPtr, radius, position, velocity);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public ixdedor.GranularBodyPtr createSoilParticle(double radius, ixdedor.Vec3 position) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_4(swigCPtr, radius, position);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public ixdedor.GranularBodyPtr createSoilParticle(double radius) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_5(swigCPtr, radius);
    ixdedor.GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : ixdedor.GranularBodyPtr.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null ptr into a zero pointer. Any error raised on the native side is rethrown
  /// here as a managed exception.
  /// </summary>
  public void removeSoilParticle(ixdedor.GranularBodyPtr ptr) {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_removeSoilParticle(swigCPtr, ixdedor.GranularBodyPtr.getCPtr(ptr));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks run on the native side; a pending native error is thrown in place of returning the
  /// result.
  /// </summary>
  public bool isValid(ixdedor.GranularBodyPtr ptr) {
    bool ret = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_isValid(swigCPtr, ixdedor.GranularBodyPtr.getCPtr(ptr));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper is built with ownership true, like the constructors' cMemoryOwn flag, so it
  /// is responsible for the native array the call returns.
  /// </summary>
  public ixdedor.GranularBodyPtrArray getSoilParticles() {
    return new ixdedor.GranularBodyPtrArray(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getSoilParticles(swigCPtr), true);
  }

  public double calculateSoilParticleSpecificVolume() {
    return ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_calculateSoilParticleSpecificVolume(swigCPtr);
  }

  public double calculateSoilParticleBulkVolume() {
    return ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_calculateSoilParticleBulkVolume(swigCPtr);
  }

  public void addCollisionGroup(uint id) {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_addCollisionGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, and a native error raised during it is
  /// rethrown as a managed exception.
  /// </summary>
  public void addCollisionGroup(string name) {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_addCollisionGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_removeCollisionGroup__SWIG_0(swigCPtr, id);
  }

  public void removeCollisionGroup(string name) {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_removeCollisionGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumSoilParticles() {
    return ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getNumSoilParticles(swigCPtr);
  }

  /// <summary>
  /// Built with ownership true, so the returned bound owns its native value.
  /// </summary>
  public ixdedor.Bound3 getSoilParticleBound() {
    return new ixdedor.Bound3(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getSoilParticleBound(swigCPtr), true);
  }

  /// <summary>
  /// Built with ownership false, unlike the particle array and bound, so this wrapper does not
  /// claim the native contact list.
  /// </summary>
  public ixdedorCollide.ParticleGeometryContactVector getParticleGeometryContacts() {
    return new ixdedorCollide.ParticleGeometryContactVector(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getParticleGeometryContacts(swigCPtr), false);
  }

  public ixdedorCollide.ParticlePairContactVector getParticleParticleContacts() {
    return new ixdedorCollide.ParticlePairContactVector(ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getParticleParticleContacts(swigCPtr), false);
  }

  /// <summary>
  /// A zero pointer maps to null; otherwise the wrapper is non-owning, so it does not claim the
  /// native system.
  /// </summary>
  public ixdedor.GranularBodySystem getGranularBodySystem() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_getGranularBodySystem(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.GranularBodySystem(cPtr, false);
  }

  /// <summary>
  /// The contact goes across as an opaque pointer, and a null contact becomes a zero pointer.
  /// </summary>
  public bool isParticleGeometryContactValid(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr contact) {
    bool ret = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_isParticleGeometryContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(contact));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParticlePairContactValid(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr contact) {
    bool ret = ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_isParticlePairContactValid(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(contact));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void onAddNotification() {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_onAddNotification(swigCPtr);
  }

  public void onRemoveNotification() {
    ixdedorTerrainSWIGPINVOKE.SoilSimulationInterface_onRemoveNotification(swigCPtr);
  }

}

/// <summary>
/// Opaque handle for a native type with no C# members of its own. It holds only the address, which
/// getCPtr can hand back to native calls but C# cannot inspect. The futureUse argument is ignored.
/// </summary>
public class SWIGTYPE_p_ixdedorTerrain__AggregateContactDepthModel {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedorTerrain__AggregateContactDepthModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form wraps a zero pointer with no owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedorTerrain__AggregateContactDepthModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorTerrain__AggregateContactDepthModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

/// <summary>
/// Same opaque-handle shape; isParticleGeometryContactValid takes it to pass a contact to native
/// code.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
}

/// <summary>
/// Same opaque-handle shape; isParticlePairContactValid takes it to pass a contact to native code.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
}

/// <summary>
/// Same opaque-handle shape: address only, with a null wrapper mapping to a zero pointer.
/// </summary>
public class SWIGTYPE_p_ixdedor__PlaneTT_double_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_ixdedor__PlaneTT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__PlaneTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__PlaneTT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque-handle shape: address only, with a null wrapper mapping to a zero pointer.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__PlaneTT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__PlaneTT_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__PlaneTT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__PlaneTT_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque-handle shape: address only, with a null wrapper mapping to a zero pointer.
/// </summary>
public class SWIGTYPE_p_TerrainContactRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_TerrainContactRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_TerrainContactRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_TerrainContactRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

/*
 * Exposes a native terrain object to C# by forwarding its members to ixdedorTerrainSWIGPINVOKE
 * entry points, passing the stored native pointer as the first argument. A terrain wrapper comes
 * either from a constructor, which allocates a new native terrain that the wrapper owns, or from a
 * lookup, which wraps an existing pointer without taking ownership. The base TerrainInstance
 * receives the same native instance through an upcast pointer, so both layers address one object.
 * Calls that can report native errors check a pending-exception slot afterwards and rethrow on the
 * managed side. Returned native objects come back as wrappers whose ownership flag decides whether
 * disposing them frees native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorTerrain {

/// <summary>
/// Keeps its own handle alongside the one held by TerrainInstance. The base class gets the pointer
/// after Terrain_SWIGUpcast, and this class keeps the pointer exactly as received, so each layer
/// passes the pointer typed for its own native calls.
/// </summary>
public class Terrain : ixdedorSDK.TerrainInstance {
  /// <summary>
  /// Native pointer used by every instance method below. Wrapping it in a HandleRef with this as
  /// the wrapper keeps the managed object reachable until each P/Invoke call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true means this wrapper is responsible for releasing the native object on Dispose;
  /// false means the native side keeps ownership and Dispose only drops the handle. The base
  /// constructor runs first with the upcast pointer, then the derived handle is stored.
  /// </summary>
  public Terrain(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.Terrain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Terrain to native code. A null argument yields a HandleRef around
  /// IntPtr.Zero, so the native function receives a null pointer rather than the managed call
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(Terrain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-targets an existing wrapper at a different native object. Both handles must be updated
  /// together; changing only swigCPtr would leave base-class calls pointing at the old instance.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.Terrain_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, for example an explicit call racing the
  /// finalizer path, so ownership is released at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native classes are released by dropping a reference instead of being
      // deleted directly.
      if (this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the native call, so a repeated Dispose skips this block
          // and does not unreference a second time.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while unreferencing is caught and discarded, so
            // disposal continues to base.Dispose.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before throwing, so a later Dispose on the same wrapper reaches
        // base.Dispose instead of throwing again.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Runs in the reference-counted case and when the wrapper never owned the object, letting
      // the base class release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query keyed on a rigid body rather than on a terrain instance; a null body is passed as
  /// a null native pointer through RigidBody.getCPtr.
  /// </summary>
  public static bool getEnableKinematicForParticles(ixdedor.RigidBody rb) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getEnableKinematicForParticles(ixdedor.RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// Static setter paired with getEnableKinematicForParticles; it takes the same rigid-body pointer
  /// and needs no terrain instance.
  /// </summary>
  public static void setEnableKinematicForParticles(ixdedor.RigidBody rb, bool enable) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setEnableKinematicForParticles(ixdedor.RigidBody.getCPtr(rb), enable);
  }

  /// <summary>
  /// Looks up a terrain by name in a simulation. The name is sent as UTF-8 bytes. A zero pointer
  /// becomes null, and any other pointer becomes a non-owning wrapper, so disposing the result does
  /// not destroy the terrain held by the simulation.
  /// </summary>
  public static Terrain find(ixdedorSDK.Simulation simulation, string name) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_find__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    // The wrapper is built before the pending-exception check; if the native side recorded an
    // error, the wrapper is discarded and the exception is thrown instead of returned.
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup as the name overload but keyed on a Uuid; not found gives null and a found terrain
  /// gives a non-owning wrapper.
  /// </summary>
  public static Terrain find(ixdedorSDK.Simulation simulation, ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_find__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.Uuid.getCPtr(uuid));
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collects every terrain matching the name. The vector wrapper is created with ownership true,
  /// so the managed vector frees the native container on dispose, while the terrains it lists are
  /// still reached through the vector's own accessors.
  /// </summary>
  public static TerrainPtrVector findAll(ixdedorSDK.Simulation simulation, string name) {
    TerrainPtrVector ret = new TerrainPtrVector(ixdedorTerrainSWIGPINVOKE.Terrain_findAll__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns all terrains in the simulation, in an owned vector like the name overload. No
  /// pending-exception check follows this call.
  /// </summary>
  public static TerrainPtrVector findAll(ixdedorSDK.Simulation simulation) {
    TerrainPtrVector ret = new TerrainPtrVector(ixdedorTerrainSWIGPINVOKE.Terrain_findAll__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation)), true);
    return ret;
  }

  /// <summary>
  /// Declared with new, so it hides any static of the same name on TerrainInstance. The returned
  /// wrapper does not own the native terrain, and a zero pointer yields null.
  /// </summary>
  new public static Terrain createFromHeightField(ixdedorCollide.HeightField heightField, double maximumDepth) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_createFromHeightField(ixdedorCollide.HeightField.getCPtr(heightField), maximumDepth);
    return (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
  }

  /// <summary>
  /// Allocates a native terrain with the given grid resolution, element size and maximum depth. It
  /// chains to the pointer constructor with ownership true, so Dispose of this wrapper releases the
  /// native object.
  /// </summary>
  public Terrain(uint resolutionX, uint resolutionY, double elementSize, double maximumDepth) : this(ixdedorTerrainSWIGPINVOKE.new_Terrain__SWIG_0(resolutionX, resolutionY, elementSize, maximumDepth), true) {
  }

  /// <summary>
  /// Allocates a terrain and fills it from a height vector, with flipY passed through to native
  /// code. The pending-exception check runs after the chained constructor has already wrapped the
  /// pointer, so a native error still surfaces as a managed exception from this constructor.
  /// </summary>
  public Terrain(uint resolutionX, uint resolutionY, double elementSize, ixdedor.RealVector heights, bool flipY, double maximumDepth) : this(ixdedorTerrainSWIGPINVOKE.new_Terrain__SWIG_1(resolutionX, resolutionY, elementSize, ixdedor.RealVector.getCPtr(heights), flipY, maximumDepth), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both overloads call distinct native entry points; the one-argument form below leaves
  /// replaceCompactedSoil to whatever the native single-argument call uses.
  /// </summary>
  public void setCompaction(double compaction, bool replaceCompactedSoil) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setCompaction__SWIG_0(swigCPtr, compaction, replaceCompactedSoil);
  }

  public void setCompaction(double compaction) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setCompaction__SWIG_1(swigCPtr, compaction);
  }

  /// <summary>
  /// Transform, position and rotation are sent straight to native code; the get methods read back
  /// the native state rather than any cached managed value.
  /// </summary>
  public void setTransform(ixdedor.AffineMatrix4x4 transform) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setTransform(swigCPtr, transform);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getTransform(swigCPtr);
  }

  /// <summary>
  /// Returns the native inverse transform, which lets callers map world coordinates into terrain
  /// space without inverting on the managed side.
  /// </summary>
  public ixdedor.AffineMatrix4x4 getInverseTransform() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getInverseTransform(swigCPtr);
  }

  public void setPosition(ixdedor.Vec3 position) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setPosition(swigCPtr, position);
  }

  public ixdedor.Vec3 getPosition() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getPosition(swigCPtr);
  }

  public void setRotation(ixdedor.Quat rotation) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setRotation(swigCPtr, rotation);
  }

  public ixdedor.Quat getRotation() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getRotation(swigCPtr);
  }

  /// <summary>
  /// The point variants and the vector variants below are separate native calls; the vector forms
  /// exist so directions can be mapped independently of the point forms.
  /// </summary>
  public ixdedor.Vec3 transformPointToTerrain(ixdedor.Vec3 point) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_transformPointToTerrain(swigCPtr, point);
  }

  public ixdedor.Vec3 transformPointToWorld(ixdedor.Vec3 point) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_transformPointToWorld(swigCPtr, point);
  }

  public ixdedor.Vec3 transformVectorToTerrain(ixdedor.Vec3 vector) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_transformVectorToTerrain(swigCPtr, vector);
  }

  public ixdedor.Vec3 transformVectorToWorld(ixdedor.Vec3 vector) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_transformVectorToWorld(swigCPtr, vector);
  }

  /// <summary>
  /// Obtains a HeightField wrapper from HeightField's object pool and re-points it at the native
  /// pointer with ownership false, instead of allocating a new wrapper. A zero pointer returns null
  /// without taking anything from the pool.
  /// </summary>
  public ixdedorCollide.HeightField getHeightField() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getHeightField(swigCPtr);
    ixdedorCollide.HeightField ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedorCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Non-owning Geometry wrapper; disposing it leaves the native geometry, which the terrain still
  /// refers to, in place.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getGeometry__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  /// <summary>
  /// Uses the same pooled, non-owning pattern as getHeightField; each call takes another item from
  /// the pool.
  /// </summary>
  public ixdedorCollide.HeightField getSoilParticleBoundedHeightField() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getSoilParticleBoundedHeightField(swigCPtr);
    ixdedorCollide.HeightField ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedorCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result directly; the geometry is passed through Geometry.getCPtr,
  /// so null becomes a null native pointer.
  /// </summary>
  public bool addNoMergeZoneToGeometry(ixdedorCollide.Geometry geometry, double extensionDistance) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_addNoMergeZoneToGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), extensionDistance);
  }

  public bool removeNoMergeZoneToGeometry(ixdedorCollide.Geometry geometry) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_removeNoMergeZoneToGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// This and the next two vectors are wrapped with ownership false, so the managed vector only
  /// views native storage; its contents can be read but disposing it does not free that storage.
  /// </summary>
  public ModifiedVerticesVector getModifiedVertices() {
    return new ModifiedVerticesVector(ixdedorTerrainSWIGPINVOKE.Terrain_getModifiedVertices(swigCPtr), false);
  }

  public ModifiedVerticesVector getModifiedParticleVertices() {
    return new ModifiedVerticesVector(ixdedorTerrainSWIGPINVOKE.Terrain_getModifiedParticleVertices(swigCPtr), false);
  }

  public ModifiedVerticesVector getParticleVertices() {
    return new ModifiedVerticesVector(ixdedorTerrainSWIGPINVOKE.Terrain_getParticleVertices(swigCPtr), false);
  }

  /// <summary>
  /// Each getter here calls native code on every call; nothing is cached in this wrapper.
  /// </summary>
  public ixdedor.Vec2 getSize() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSize(swigCPtr);
  }

  public uint getResolutionX() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getResolutionX(swigCPtr);
  }

  public uint getResolutionY() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getResolutionY(swigCPtr);
  }

  public double getElementSize() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getElementSize(swigCPtr);
  }

  public uint getMemoryUsage() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getMemoryUsage(swigCPtr);
  }

  public double getMinimumAllowedHeight() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getMinimumAllowedHeight(swigCPtr);
  }

  /// <summary>
  /// The overload without includeSurfaceParticles calls a separate native entry point, so the
  /// default for that flag is decided on the native side.
  /// </summary>
  public ixdedor.Vec3 getSurfacePosition(ixdedor.Vec2i terrainIndex, bool includeSurfaceParticles) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePosition__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
  }

  public ixdedor.Vec3 getSurfacePosition(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePosition__SWIG_1(swigCPtr, terrainIndex);
  }

  /// <summary>
  /// World-space counterpart of getSurfacePosition, with the same split into two native overloads.
  /// </summary>
  public ixdedor.Vec3 getSurfacePositionWorld(ixdedor.Vec2i terrainIndex, bool includeSurfaceParticles) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePositionWorld__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
  }

  public ixdedor.Vec3 getSurfacePositionWorld(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePositionWorld__SWIG_1(swigCPtr, terrainIndex);
  }

  /// <summary>
  /// Maps a world position to the nearest grid index; clampToBound is passed through, and the
  /// one-argument overload lets native code choose it.
  /// </summary>
  public ixdedor.Vec2i getClosestGridPoint(ixdedor.Vec3 worldPosition, bool clampToBound) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getClosestGridPoint__SWIG_0(swigCPtr, worldPosition, clampToBound);
  }

  public ixdedor.Vec2i getClosestGridPoint(ixdedor.Vec3 worldPosition) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getClosestGridPoint__SWIG_1(swigCPtr, worldPosition);
  }

  /// <summary>
  /// result is passed by ref and is written by native code; the returned bool comes straight from
  /// the native call.
  /// </summary>
  public bool projectPointToSurface(ixdedor.Vec3 worldPosition, ref ixdedor.Vec3 result) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_projectPointToSurface(swigCPtr, worldPosition, ref result);
  }

  public bool isBorderIndex(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isBorderIndex(swigCPtr, terrainIndex);
  }

  public bool isIndexWithinBounds(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isIndexWithinBounds(swigCPtr, terrainIndex);
  }

  public bool isWorldPositionWithinBounds(ixdedor.Vec3 position) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isWorldPositionWithinBounds(swigCPtr, position);
  }

  public bool isLocalPositionWithinBounds(ixdedor.Vec3 position) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isLocalPositionWithinBounds(swigCPtr, position);
  }

  /// <summary>
  /// Writes a single grid height through native code; the batch form is setHeights further down.
  /// </summary>
  public void setHeight(ixdedor.Vec2i terrainIndex, double height) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setHeight(swigCPtr, terrainIndex, height);
  }

  /// <summary>
  /// As with getSurfacePosition, the two overloads are separate native calls and the short form
  /// leaves includeSurfaceParticles to native code.
  /// </summary>
  public double getHeight(ixdedor.Vec2i terrainIndex, bool includeSurfaceParticles) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getHeight__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
  }

  public double getHeight(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getHeight__SWIG_1(swigCPtr, terrainIndex);
  }

  /// <summary>
  /// The volume and mass totals are each separate native calls; nothing here combines them on the
  /// managed side.
  /// </summary>
  public double calculateVolume() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateVolume(swigCPtr);
  }

  public double calculateTotalSolidMass() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateTotalSolidMass(swigCPtr);
  }

  public double calculateTotalFluidMass() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateTotalFluidMass(swigCPtr);
  }

  public double calculateTotalDynamicMass() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateTotalDynamicMass(swigCPtr);
  }

  public double calculateTotalMass() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateTotalMass(swigCPtr);
  }

  /// <summary>
  /// add and remove pass the shovel through Shovel.getCPtr and return the native boolean result
  /// unchanged.
  /// </summary>
  public bool add(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_add(swigCPtr, Shovel.getCPtr(shovel));
  }

  public bool remove(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_remove(swigCPtr, Shovel.getCPtr(shovel));
  }

  /// <summary>
  /// The tool-collection vector is wrapped without ownership, so it views storage that remains with
  /// the native terrain.
  /// </summary>
  public TerrainToolCollectionRefVector getToolCollections() {
    return new TerrainToolCollectionRefVector(ixdedorTerrainSWIGPINVOKE.Terrain_getToolCollections(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer; otherwise a non-owning
  /// TerrainToolCollection wrapper.
  /// </summary>
  public TerrainToolCollection getToolCollection(Shovel shovel) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getToolCollection(swigCPtr, Shovel.getCPtr(shovel));
    return (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
  }

  /// <summary>
  /// Unlike getToolCollections, this vector is wrapped with ownership true, so disposing it frees
  /// the native container returned by the call.
  /// </summary>
  public ShovelRefVector getShovels() {
    return new ShovelRefVector(ixdedorTerrainSWIGPINVOKE.Terrain_getShovels(swigCPtr), true);
  }

  /// <summary>
  /// force and torque are ref outputs filled by native code; the returned bool comes from the same
  /// native call.
  /// </summary>
  public bool getPenetrationForce(Shovel shovel, ref ixdedor.Vec3 force, ref ixdedor.Vec3 torque) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_getPenetrationForce(swigCPtr, Shovel.getCPtr(shovel), ref force, ref torque);
    return ret;
  }

  public ixdedor.Vec3 getSeparationContactForce(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSeparationContactForce(swigCPtr, Shovel.getCPtr(shovel));
  }

  public ixdedor.Vec3 getDeformationContactForce(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getDeformationContactForce(swigCPtr, Shovel.getCPtr(shovel));
  }

  /// <summary>
  /// The ExcavationMode value crosses to native code as its int value, as in the other
  /// excavation-mode methods below.
  /// </summary>
  public ixdedor.Vec3 getExcavationModeContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getExcavationModeContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
  }

  public ixdedor.Vec3 getContactForce(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getContactForce(swigCPtr, Shovel.getCPtr(shovel));
  }

  public double getLastDeadLoadFraction(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getLastDeadLoadFraction(swigCPtr, Shovel.getCPtr(shovel));
  }

  public double getInnerVolume(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getInnerVolume(swigCPtr, Shovel.getCPtr(shovel));
  }

  /// <summary>
  /// Takes no shovel, unlike the surrounding per-shovel queries; it reads one value for the whole
  /// terrain.
  /// </summary>
  public double getLastExcavatedVolume() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getLastExcavatedVolume(swigCPtr);
  }

  public bool isDigging(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isDigging(swigCPtr, Shovel.getCPtr(shovel));
  }

  public double getDynamicMass(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getDynamicMass(swigCPtr, Shovel.getCPtr(shovel));
  }

  public double getSoilAggregateMass(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSoilAggregateMass(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
  }

  /// <summary>
  /// contains and the two isXShovel checks test membership by native pointer, so null arguments
  /// reach native code as null pointers.
  /// </summary>
  public bool contains(Shovel shovel) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_contains(swigCPtr, Shovel.getCPtr(shovel));
  }

  public bool isRigidBodyShovel(ixdedor.RigidBody body) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isRigidBodyShovel(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  public bool isGeometryShovel(ixdedorCollide.Geometry geometry) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isGeometryShovel(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool hasOverlap(ixdedorCollide.Geometry geometry) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_hasOverlap(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// The material type is passed as its int value; a zero pointer yields null, and a found material
  /// comes back as a non-owning wrapper.
  /// </summary>
  public ixdedor.Material getMaterial(MaterialType type) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getMaterial__SWIG_0(swigCPtr, (int)type);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  /// <summary>
  /// The parameterless overload is a separate native call and returns a non-owning Material wrapper
  /// in the same way.
  /// </summary>
  public ixdedor.Material getMaterial() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getMaterial__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public void setMaterial(ixdedor.Material material) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  /// <summary>
  /// Takes two material types, each passed as an int; the returned ContactMaterial wrapper does not
  /// own the native object.
  /// </summary>
  public ixdedor.ContactMaterial getContactMaterial(MaterialType type1, MaterialType type2) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getContactMaterial(swigCPtr, (int)type1, (int)type2);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ContactMaterial(cPtr, false);
  }

  /// <summary>
  /// Non-owning wrapper; replacing the material through setTerrainMaterial does not dispose
  /// wrappers returned here.
  /// </summary>
  public TerrainMaterial getTerrainMaterial() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getTerrainMaterial(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
  }

  public void setTerrainMaterial(TerrainMaterial terrainMaterial) {
    ixdedorTerrainSWIGPINVOKE.Terrain_setTerrainMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
  }

  /// <summary>
  /// The preset is passed as its int value, and the returned bool is the native result.
  /// </summary>
  public bool loadLibraryMaterial(TerrainMaterialLibrary.MaterialPreset material) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_loadLibraryMaterial(swigCPtr, (int)material);
  }

  /// <summary>
  /// The pending-exception check lets a native error raised while reading the vector surface as a
  /// managed exception rather than only as a false return.
  /// </summary>
  public bool setHeights(ixdedor.RealVector heights, bool flipY) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_setHeights__SWIG_0(swigCPtr, ixdedor.RealVector.getCPtr(heights), flipY);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above but without flipY, which is left to the native single-argument call.
  /// </summary>
  public bool setHeights(ixdedor.RealVector heights) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_setHeights__SWIG_1(swigCPtr, ixdedor.RealVector.getCPtr(heights));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void triggerForceAvalancheAll() {
    ixdedorTerrainSWIGPINVOKE.Terrain_triggerForceAvalancheAll(swigCPtr);
  }

  /// <summary>
  /// The returned RealVector is owned by the wrapper, so disposing it frees the native vector
  /// created by this call.
  /// </summary>
  public ixdedor.RealVector getResizedHeightField(uint factorX, uint factorY) {
    return new ixdedor.RealVector(ixdedorTerrainSWIGPINVOKE.Terrain_getResizedHeightField(swigCPtr, factorX, factorY), true);
  }

  /// <summary>
  /// Returns null on a zero pointer, otherwise a non-owning wrapper around the native interface
  /// object.
  /// </summary>
  public SoilSimulationInterface getSoilSimulationInterface() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getSoilSimulationInterface(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SoilSimulationInterface(cPtr, false);
  }

  /// <summary>
  /// Returns null on a zero pointer, otherwise a non-owning TerrainGridControl wrapper.
  /// </summary>
  public TerrainGridControl getTerrainGridControl() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getTerrainGridControl(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainGridControl(cPtr, false);
  }

  public double getTotalSoilParticleMass() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getTotalSoilParticleMass(swigCPtr);
  }

  /// <summary>
  /// The statistics object is wrapped with ownership true, so it is released when the wrapper is
  /// disposed.
  /// </summary>
  public SoilParticleStatistics getSoilParticleStatistics() {
    return new SoilParticleStatistics(ixdedorTerrainSWIGPINVOKE.Terrain_getSoilParticleStatistics(swigCPtr), true);
  }

  /// <summary>
  /// Wrapped without ownership; the opaque SWIGTYPE_p_TerrainContactRefVector only carries the
  /// pointer and exposes no element access here.
  /// </summary>
  public SWIGTYPE_p_TerrainContactRefVector getTerrainContacts() {
    return new SWIGTYPE_p_TerrainContactRefVector(ixdedorTerrainSWIGPINVOKE.Terrain_getTerrainContacts(swigCPtr), false);
  }

  /// <summary>
  /// Returns null on a zero pointer, otherwise a non-owning TerrainProperties wrapper.
  /// </summary>
  public TerrainProperties getProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Terrain_getProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainProperties(cPtr, false);
  }

  /// <summary>
  /// gridPoints is a caller-owned vector passed by pointer for native code to write into; the bool
  /// result is returned after the pending-exception check.
  /// </summary>
  public bool getIntersectingGridElements(ixdedorCollide.Geometry geometry, ixdedor.Vec3iVector gridPoints, bool onlyOccupiedVoxels) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_getIntersectingGridElements__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), ixdedor.Vec3iVector.getCPtr(gridPoints), onlyOccupiedVoxels);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, leaving onlyOccupiedVoxels to the native two-argument call.
  /// </summary>
  public bool getIntersectingGridElements(ixdedorCollide.Geometry geometry, ixdedor.Vec3iVector gridPoints) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_getIntersectingGridElements__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), ixdedor.Vec3iVector.getCPtr(gridPoints));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getParticleNominalRadius() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getParticleNominalRadius(swigCPtr);
  }

  public uint getNumSoilParticles() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getNumSoilParticles(swigCPtr);
  }

  public uint getNumCreatedParticles() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getNumCreatedParticles(swigCPtr);
  }

  public ixdedor.Vec3 getUpDirection() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getUpDirection(swigCPtr);
  }

  public double getVoxelArea() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelArea(swigCPtr);
  }

  public double getVoxelVolume() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelVolume(swigCPtr);
  }

  public uint getNumActiveVoxels() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getNumActiveVoxels(swigCPtr);
  }

  public uint getNumModifiedVoxels() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getNumModifiedVoxels(swigCPtr);
  }

  /// <summary>
  /// Runs a native check on one column and returns its boolean verdict.
  /// </summary>
  public bool verifyMassColumnIntegrity(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_verifyMassColumnIntegrity(swigCPtr, terrainIndex);
  }

  public bool isVoxelIndexBelowMaximumDepth(ixdedor.Vec3i index) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isVoxelIndexBelowMaximumDepth(swigCPtr, index);
  }

  /// <summary>
  /// The returned Edge is owned by this wrapper, and the pending-exception check turns native
  /// errors raised during the transform into managed exceptions.
  /// </summary>
  public ixdedor.Edge transformLineToTerrain(ixdedor.Edge line) {
    ixdedor.Edge ret = new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Terrain_transformLineToTerrain(swigCPtr, ixdedor.Edge.getCPtr(line)), true);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse mapping of transformLineToTerrain, with the same ownership and exception handling.
  /// </summary>
  public ixdedor.Edge transformLineToWorld(ixdedor.Edge line) {
    ixdedor.Edge ret = new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Terrain_transformLineToWorld(swigCPtr, ixdedor.Edge.getCPtr(line)), true);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isVoxelIndexInsideGeometryBound(ixdedor.Vec3i index) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isVoxelIndexInsideGeometryBound(swigCPtr, index);
  }

  public bool isBorderIndexAndBordersLocked(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isBorderIndexAndBordersLocked(swigCPtr, terrainIndex);
  }

  /// <summary>
  /// Declared virtual, so a subclass override replaces this direct native call when invoked through
  /// a Terrain reference.
  /// </summary>
  public virtual void runBuildIslandsTask() {
    ixdedorTerrainSWIGPINVOKE.Terrain_runBuildIslandsTask(swigCPtr);
  }

  public void clearAllSoilParticles() {
    ixdedorTerrainSWIGPINVOKE.Terrain_clearAllSoilParticles(swigCPtr);
  }

  /// <summary>
  /// Passes and returns float rather than double; the returned value comes straight from the native
  /// call.
  /// </summary>
  public float addFluidMassToColumn(ixdedor.Vec2i terrainIndex, float fluidMass) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_addFluidMassToColumn(swigCPtr, terrainIndex, fluidMass);
  }

  /// <summary>
  /// Voxel-level counterpart of addFluidMassToColumn, keyed by a three-dimensional voxel index.
  /// </summary>
  public float addFluidMass(ixdedor.Vec3i voxelIndex, float fluidMass) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_addFluidMass(swigCPtr, voxelIndex, fluidMass);
  }

  public double calculateFluidOccupancy() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_calculateFluidOccupancy(swigCPtr);
  }

  public double getTotalSoilParticleOccupancy() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getTotalSoilParticleOccupancy(swigCPtr);
  }

  /// <summary>
  /// The local and world position conversions are separate native calls, and the world form uses
  /// the native terrain transform.
  /// </summary>
  public ixdedor.Vec3 getLocalPositionFromVoxelIndex(ixdedor.Vec3i voxelIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getLocalPositionFromVoxelIndex(swigCPtr, voxelIndex);
  }

  public ixdedor.Vec3 getWorldPositionFromVoxelIndex(ixdedor.Vec3i voxelIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getWorldPositionFromVoxelIndex(swigCPtr, voxelIndex);
  }

  /// <summary>
  /// Inverse of getLocalPositionFromVoxelIndex, computed on the native side.
  /// </summary>
  public ixdedor.Vec3i getVoxelIndexFromLocalPosition(ixdedor.Vec3 position) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelIndexFromLocalPosition(swigCPtr, position);
  }

  public ixdedor.Vec3i getVoxelIndexFromWorldPosition(ixdedor.Vec3 position) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelIndexFromWorldPosition(swigCPtr, position);
  }

  public ixdedor.Vec3i getSurfaceVoxelIndexFromTerrainIndex(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfaceVoxelIndexFromTerrainIndex(swigCPtr, terrainIndex);
  }

  public ixdedor.Vec3 getSurfacePositionFromVoxelXY(ixdedor.Vec2i voxelXY) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePositionFromVoxelXY(swigCPtr, voxelXY);
  }

  public ixdedor.Vec3 getSurfacePositionWorldFromVoxelXY(ixdedor.Vec2i voxelXY) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfacePositionWorldFromVoxelXY(swigCPtr, voxelXY);
  }

  /// <summary>
  /// Converts between voxel XY and terrain grid indices; the reverse direction is
  /// getVoxelIndexXYFromTerrainIndex.
  /// </summary>
  public ixdedor.Vec2i getTerrainIndexFromVoxelIndexXY(ixdedor.Vec2i voxelXY) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getTerrainIndexFromVoxelIndexXY(swigCPtr, voxelXY);
  }

  public ixdedor.Vec2i getVoxelIndexXYFromTerrainIndex(ixdedor.Vec2i terrainIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelIndexXYFromTerrainIndex(swigCPtr, terrainIndex);
  }

  public ixdedor.Vec3i getSurfaceVoxelIndexFromVoxelXY(ixdedor.Vec2i voxelXY) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getSurfaceVoxelIndexFromVoxelXY(swigCPtr, voxelXY);
  }

  public bool voxelContainsShovel(ixdedor.Vec3i voxelIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_voxelContainsShovel(swigCPtr, voxelIndex);
  }

  /// <summary>
  /// The particle pointer may raise a native error, which the pending-exception check rethrows
  /// before the bool is returned.
  /// </summary>
  public bool hasCreatedParticle(ixdedor.ParticlePtr particle) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_hasCreatedParticle(swigCPtr, ixdedor.ParticlePtr.getCPtr(particle));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as hasCreatedParticle: the native call runs, then any recorded error is thrown
  /// instead of returning the result.
  /// </summary>
  public bool hasSameParticleMaterial(ixdedor.ParticlePtr particle) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Terrain_hasSameParticleMaterial(swigCPtr, ixdedor.ParticlePtr.getCPtr(particle));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 getAggregateTerrainContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getAggregateTerrainContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
  }

  public ixdedor.Vec3 getAggregateTerrainNormalForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getAggregateTerrainNormalForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
  }

  /// <summary>
  /// The contact vector is wrapped with ownership true, so disposing it frees the native container
  /// built by this call.
  /// </summary>
  public ixdedorCollide.GeometryContactPtrVector getAggregateTerrainContacts(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    return new ixdedorCollide.GeometryContactPtrVector(ixdedorTerrainSWIGPINVOKE.Terrain_getAggregateTerrainContacts(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode), true);
  }

  /// <summary>
  /// Returns an owned Vec3iVector built by native code for the given tool collection.
  /// </summary>
  public ixdedor.Vec3iVector getVoxelsOccupiedByShovel(TerrainToolCollection collection) {
    return new ixdedor.Vec3iVector(ixdedorTerrainSWIGPINVOKE.Terrain_getVoxelsOccupiedByShovel(swigCPtr, TerrainToolCollection.getCPtr(collection)), true);
  }

  public bool voxelHasParticles(ixdedor.Vec3i voxelIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_voxelHasParticles(swigCPtr, voxelIndex);
  }

  public bool isForbiddenIndex(ixdedor.Vec3i index) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_isForbiddenIndex(swigCPtr, index);
  }

  /// <summary>
  /// Queues one grid index through native code; triggerForceAvalancheAll is the whole-terrain form.
  /// </summary>
  public void addTerrainIndexToAvalanche(ixdedor.Vec2i index) {
    ixdedorTerrainSWIGPINVOKE.Terrain_addTerrainIndexToAvalanche(swigCPtr, index);
  }

  public ixdedor.Vec3 constructHeightFieldOffset() {
    return ixdedorTerrainSWIGPINVOKE.Terrain_constructHeightFieldOffset(swigCPtr);
  }

  /// <summary>
  /// The granular body pointer is checked for pending native errors before the velocity is
  /// returned.
  /// </summary>
  public ixdedor.Vec3 getVelocityInVoxel(ixdedor.GranularBodyPtr soilParticle) {
    ixdedor.Vec3 ret = ixdedorTerrainSWIGPINVOKE.Terrain_getVelocityInVoxel(swigCPtr, ixdedor.GranularBodyPtr.getCPtr(soilParticle));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 getVelocityInVoxelWorld(ixdedor.Vec3 worldPosition) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVelocityInVoxelWorld(swigCPtr, worldPosition);
  }

  public ixdedor.Vec3 getVelocityInVoxelIndex(ixdedor.Vec3i voxelIndex) {
    return ixdedorTerrainSWIGPINVOKE.Terrain_getVelocityInVoxelIndex(swigCPtr, voxelIndex);
  }

  /// <summary>
  /// These numeric values are sent to native code as int by getMaterial and getContactMaterial, so
  /// renumbering a member changes which native material is selected.
  /// </summary>
  public enum MaterialType {
    TERRAIN = 0,
    PARTICLE = 1,
    AGGREGATE = 2
  }
}

}

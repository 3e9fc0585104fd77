/*
 * Wraps a native shovel reference handle so managed code can drive it through the
 * ixdedorTerrainSWIGPINVOKE interop layer. Each instance holds one native address and a flag that
 * says whether disposing the wrapper should release the native object. Every method passes that
 * address, plus the addresses of any wrapped arguments taken from their getCPtr methods, to a
 * matching native function. Calls that take wrapped objects check afterwards for an exception
 * recorded on the native side and rethrow it in managed code. Returned wrappers are built either
 * owning or non-owning, and that choice decides whether disposing them frees native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorTerrain {

/// <summary>
/// Managed handle for one native shovel reference. Disposal goes through either the unreference
/// path or the delete path, chosen by isReferencedClass() from the base class.
/// </summary>
public class ShovelRef : ixdedor.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the wrapped object. HandleRef keeps this wrapper reachable during an interop
  /// call, so the finalizer cannot run while the call is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// each wrapper releases at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code. The other constructors and the
  /// methods that wrap returned native pointers all build instances through this one.
  /// </summary>
  public ShovelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShovelRef obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the address. The ownership flag is left unchanged, and the previously wrapped
  /// native object is not released.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path, reached only if Dispose() was never called, because Dispose() suppresses
  /// finalization.
  /// </summary>
  ~ShovelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running again after explicit disposal.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so the
    // ownership flag is tested and cleared atomically.
    lock(this) {
      // When isReferencedClass() is true, the native object is released by dropping a reference
      // rather than being deleted outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag first means a second Dispose skips both branches even if the release
          // below fails.
          swigCMemOwn = false;
          try {
            // Calls the parameterless unreference on this wrapper's own address. An
            // AccessViolationException from it is caught and ignored, so disposal does not throw.
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Non-referenced path: the native object is deleted directly.
        ixdedorTerrainSWIGPINVOKE.delete_ShovelRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates a new, empty native reference that this wrapper owns.
  /// </summary>
  public ShovelRef() : this(ixdedorTerrainSWIGPINVOKE.new_ShovelRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a native reference pointing at the given shovel, owned by this wrapper. A null shovel
  /// is passed as a zero pointer.
  /// </summary>
  public ShovelRef(Shovel ptr) : this(ixdedorTerrainSWIGPINVOKE.new_ShovelRef__SWIG_1(Shovel.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy-constructs a native reference from another one. The new native object is owned by this
  /// wrapper.
  /// </summary>
  public ShovelRef(ShovelRef rp) : this(ixdedorTerrainSWIGPINVOKE.new_ShovelRef__SWIG_2(ShovelRef.getCPtr(rp)), true) {
    // The native side records failures instead of throwing across the boundary. This check turns a
    // recorded failure into a managed exception.
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShovelRef Assign(ShovelRef rp) {
    // The result wraps whatever native pointer the assignment returns as non-owning, so disposing
    // it never releases native memory.
    ShovelRef ret = new ShovelRef(ixdedorTerrainSWIGPINVOKE.ShovelRef_Assign__SWIG_0(swigCPtr, ShovelRef.getCPtr(rp)), false);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShovelRef Assign(Shovel ptr) {
    // Same as the other overload, but this one has no pending-exception check after the native
    // call.
    return new ShovelRef(ixdedorTerrainSWIGPINVOKE.ShovelRef_Assign__SWIG_1(swigCPtr, Shovel.getCPtr(ptr)), false);
  }

  public bool LessThan(ShovelRef rp) {
    // The comparison is computed natively on the two wrapped addresses. A null argument reaches
    // native code as a zero pointer.
    bool ret = ixdedorTerrainSWIGPINVOKE.ShovelRef_LessThan(swigCPtr, ShovelRef.getCPtr(rp));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, a zero pointer is not mapped to null here; a wrapper around it is
  /// returned.
  /// </summary>
  public Shovel __ref__() {
    return new Shovel(ixdedorTerrainSWIGPINVOKE.ShovelRef___ref__(swigCPtr), false);
  }

  public Shovel __deref__() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ShovelRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
  }

  /// <summary>
  /// Returns null when the reference is empty. Otherwise it returns a non-owning Shovel, so
  /// disposing the result does not release the shovel.
  /// </summary>
  public Shovel get() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ShovelRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
  }

  /// <summary>
  /// Both this and isValid are answered entirely by native code from the wrapped reference.
  /// </summary>
  public bool Not() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned Shovel is non-owning, and a zero result is mapped to null.
  /// </summary>
  public Shovel release() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ShovelRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
  }

  public void forceClear() {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges native contents with another reference. A pending native exception is rethrown
  /// afterwards.
  /// </summary>
  public void swap(ShovelRef rp) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_swap(swigCPtr, ShovelRef.getCPtr(rp));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.RigidBody getRigidBody() {
    // A zero pointer yields null; otherwise the result is a non-owning body wrapper.
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ShovelRef_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public Shovel.ExcavationSettings getExcavationSettings(Shovel.ExcavationMode mode) {
    // The enum is cast to its integer value before crossing the interop boundary. The settings
    // wrapper returned is non-owning.
    return new Shovel.ExcavationSettings(ixdedorTerrainSWIGPINVOKE.ShovelRef_getExcavationSettings(swigCPtr, (int)mode), false);
  }

  public ixdedor.Edge getTopEdge() {
    // The Edge wrappers from these four getters are created as owning, so disposing them releases
    // their native objects.
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ShovelRef_getTopEdge(swigCPtr), true);
  }

  public ixdedor.Edge getTopEdgeWorld() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ShovelRef_getTopEdgeWorld(swigCPtr), true);
  }

  public ixdedor.Edge getCuttingEdge() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ShovelRef_getCuttingEdge(swigCPtr), true);
  }

  public ixdedor.Edge getCuttingEdgeWorld() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ShovelRef_getCuttingEdgeWorld(swigCPtr), true);
  }

  public ixdedor.Vec3 getCuttingDirection() {
    // The vector comes straight back from the interop call, with no wrapper constructed and no
    // ownership flag.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getCuttingDirection(swigCPtr);
  }

  public ixdedor.Vec3 getCuttingDirectionWorld() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getCuttingDirectionWorld(swigCPtr);
  }

  public double getToothLength() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getToothLength(swigCPtr);
  }

  public double getToothMinimumRadius() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getToothMinimumRadius(swigCPtr);
  }

  public double getToothMaximumRadius() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getToothMaximumRadius(swigCPtr);
  }

  public ulong getNumberOfTeeth() {
    // Returned as an unsigned 64-bit count.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getNumberOfTeeth(swigCPtr);
  }

  public void setExcavationSettings(Shovel.ExcavationMode mode, Shovel.ExcavationSettings excavationSettings) {
    // Mode is passed as an int and the settings as a native address. A pending native exception is
    // rethrown.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setExcavationSettings(swigCPtr, (int)mode, Shovel.ExcavationSettings.getCPtr(excavationSettings));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopEdge(ixdedor.Edge topEdge) {
    // Setters that take wrapped objects check for a native exception afterwards; setters taking
    // plain values, like those below, do not.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setTopEdge(swigCPtr, ixdedor.Edge.getCPtr(topEdge));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCuttingEdge(ixdedor.Edge cuttingEdge) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setCuttingEdge(swigCPtr, ixdedor.Edge.getCPtr(cuttingEdge));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCuttingDirection(ixdedor.Vec3 cuttingDirection) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setCuttingDirection(swigCPtr, cuttingDirection);
  }

  public void setToothLength(double length) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setToothLength(swigCPtr, length);
  }

  public void setToothMinimumRadius(double radius) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setToothMinimumRadius(swigCPtr, radius);
  }

  public void setToothMaximumRadius(double radius) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setToothMaximumRadius(swigCPtr, radius);
  }

  public void setNumberOfTeeth(ulong count) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setNumberOfTeeth(swigCPtr, count);
  }

  public void setNoMergeExtensionDistance(double extensionDistance) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setNoMergeExtensionDistance(swigCPtr, extensionDistance);
  }

  public void setMinimumSubmergedContactLengthFraction(double minimumSubmergedContactLengthFraction) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setMinimumSubmergedContactLengthFraction(swigCPtr, minimumSubmergedContactLengthFraction);
  }

  public SWIGTYPE_p_ixdedor__PlaneTT_double_t getCurrentSeparationPlane(Terrain terrain, Shovel.ExcavationMode mode) {
    // The plane wrapper is created as owning, so the caller's disposal releases it.
    return new SWIGTYPE_p_ixdedor__PlaneTT_double_t(ixdedorTerrainSWIGPINVOKE.ShovelRef_getCurrentSeparationPlane(swigCPtr, Terrain.getCPtr(terrain), (int)mode), true);
  }

  public double getMinimumSubmergedContactLengthFraction() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getMinimumSubmergedContactLengthFraction(swigCPtr);
  }

  public double getNoMergeExtensionDistance() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getNoMergeExtensionDistance(swigCPtr);
  }

  public void setVerticalBladeSoilMergeDistance(double verticalSoilBladeMergeDistance) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setVerticalBladeSoilMergeDistance(swigCPtr, verticalSoilBladeMergeDistance);
  }

  public void setSecondarySeparationDeadloadLimit(double secondarySeparationLimit) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setSecondarySeparationDeadloadLimit(swigCPtr, secondarySeparationLimit);
  }

  public double getVerticalBladeSoilMergeDistance() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getVerticalBladeSoilMergeDistance(swigCPtr);
  }

  public void setPenetrationDepthThreshold(double depthThreshold) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setPenetrationDepthThreshold(swigCPtr, depthThreshold);
  }

  public double getPenetrationDepthThreshold() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getPenetrationDepthThreshold(swigCPtr);
  }

  public void setPenetrationForceScaling(double penetrationForceScaling) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setPenetrationForceScaling(swigCPtr, penetrationForceScaling);
  }

  public double getPenetrationForceScaling() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getPenetrationForceScaling(swigCPtr);
  }

  public void setAlwaysRemoveShovelContacts(bool enable) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setAlwaysRemoveShovelContacts(swigCPtr, enable);
  }

  public bool getAlwaysRemoveShovelContacts() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getAlwaysRemoveShovelContacts(swigCPtr);
  }

  public void setMaxPenetrationForce(double maxPenetrationForce) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setMaxPenetrationForce(swigCPtr, maxPenetrationForce);
  }

  public double getMaxPenetrationForce() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getMaxPenetrationForce(swigCPtr);
  }

  public double getSecondarySeparationDeadloadLimit() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getSecondarySeparationDeadloadLimit(swigCPtr);
  }

  public ixdedor.Vec3 getSecondaryCuttingDirection(Terrain terrain) {
    // The result depends on the given terrain, which is passed by its native address; a null
    // terrain is sent as a zero pointer.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getSecondaryCuttingDirection(swigCPtr, Terrain.getCPtr(terrain));
  }

  public double getSecondarySeparationAngle(Terrain terrain) {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getSecondarySeparationAngle(swigCPtr, Terrain.getCPtr(terrain));
  }

  public double getDeadLoadFraction() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getDeadLoadFraction(swigCPtr);
  }

  public bool isInitialized() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_isInitialized(swigCPtr);
  }

  public void setEnable(bool enable) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getEnable(swigCPtr);
  }

  public ixdedorSDK.Simulation getSimulation() {
    // A zero pointer yields null; otherwise the result is a non-owning Simulation.
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ShovelRef_getSimulation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public bool initializeCollection(TerrainToolCollection collection, ixdedorSDK.Simulation simulation) {
    // Passes both the collection and the simulation addresses, and returns the native boolean
    // result unchanged.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_initializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void uninitializeCollection(TerrainToolCollection collection, ixdedorSDK.Simulation simulation) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_uninitializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void onPre(TerrainToolCollection collection) {
    // onPre and onPost forward the collection address to their native counterparts without any
    // exception check.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void onPost(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_onPost(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void removeTerrainShovelContacts(TerrainToolCollection collection) {
    // Both contact-removal calls take only the collection, and do no pending-exception check after
    // the native call.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_removeTerrainShovelContacts(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void removeTerrainShovelContactsDeformer(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_removeTerrainShovelContactsDeformer(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public bool isEdgeSubmerged(ixdedor.Edge edge, Terrain terrain) {
    // The three submersion tests and getSubmergedEdgeLength all pass the edge and terrain
    // addresses, then rethrow any pending native exception.
    bool ret = ixdedorTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmerged(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInSolid(ixdedor.Edge edge, Terrain terrain) {
    bool ret = ixdedorTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmergedInSolid(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInHeightfield(ixdedor.Edge edge, ixdedorCollide.HeightField heightfield, Terrain terrain) {
    bool ret = ixdedorTerrainSWIGPINVOKE.ShovelRef_isEdgeSubmergedInHeightfield(swigCPtr, ixdedor.Edge.getCPtr(edge), ixdedorCollide.HeightField.getCPtr(heightfield), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSubmergedEdgeLength(ixdedor.Edge edge, Terrain terrain) {
    double ret = ixdedorTerrainSWIGPINVOKE.ShovelRef_getSubmergedEdgeLength(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 getCuttingEdgeVelocity() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getCuttingEdgeVelocity(swigCPtr);
  }

  public void calculateDeadLoadFraction(Terrain terrain, ActiveZone activeZone, ixdedor.GranularBodyPtrVector innerParticles) {
    // Returns nothing. The computed value is read back separately through getDeadLoadFraction.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_calculateDeadLoadFraction(swigCPtr, Terrain.getCPtr(terrain), ActiveZone.getCPtr(activeZone), ixdedor.GranularBodyPtrVector.getCPtr(innerParticles));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettingsAreDirty(bool enable) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setSettingsAreDirty(swigCPtr, enable);
  }

  public bool getSettingsAreDirty() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getSettingsAreDirty(swigCPtr);
  }

  public void reference(IntPtr ptr) {
    // These reference and unreference overloads adjust the native reference count. The
    // parameterless unreference is the one Dispose uses.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Reports the count held on the native side.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_isFinished(swigCPtr);
  }

  public ixdedor.Uuid getUuid() {
    // The Uuid wrapper is owning, so the caller's disposal frees it.
    return new ixdedor.Uuid(ixdedorTerrainSWIGPINVOKE.ShovelRef_getUuid(swigCPtr), true);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // A pending native exception is rethrown after the native call.
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    // Returns the native index as an unsigned 32-bit value.
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorTerrainSWIGPINVOKE.ShovelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorTerrainSWIGPINVOKE.ShovelRef_getEnableUuidGeneration(swigCPtr);
  }

}
}

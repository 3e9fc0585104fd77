/*
 * Exposes a native shovel tool and its per-mode excavation settings to managed code. Every member
 * call is forwarded, with the stored native handle, to the matching ixdedorTerrainSWIGPINVOKE
 * entry point. Shovel keeps two views of one native object: its own handle for shovel calls, and
 * an upcast handle held by ixdedor.Referenced for reference counting. Calls that can fail natively
 * are followed by a pending-exception check that rethrows the recorded error as a managed
 * exception. ExcavationMode values travel as ints to select which settings a get or set touches,
 * and each ExcavationSettings wrapper either owns its native object or only views it.
 */
namespace ixdedorTerrain {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native shovel whose lifetime goes through ixdedor.Referenced reference counting, so Dispose
/// releases a reference instead of deleting the object.
/// </summary>
public class Shovel : ixdedor.Referenced {
  /// <summary>
  /// Native pointer typed as a shovel; the base class holds the upcast pointer separately.
  /// HandleRef keeps this wrapper reachable for the duration of each native call that takes it, so
  /// finalization cannot release the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to the referenced base type, while this class keeps the raw
  /// one. cMemoryOwn decides whether Dispose later releases a reference, so pass false for pointers
  /// whose lifetime is managed elsewhere.
  /// </summary>
  public Shovel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.Shovel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null shovel maps to a zero handle instead of throwing, so null arguments reach the native
  /// side as null pointers.
  /// </summary>
  public static HandleRef getCPtr(Shovel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must change together, the shovel handle here and the upcast handle in the base,
  /// or the two views would point at different objects. Because this hides rather than overrides, a
  /// call made through the base type runs only the base version.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.Shovel_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock makes the check-and-clear of swigCMemOwn atomic, so concurrent or repeated Dispose
  /// calls, including the finalizer path, release the reference at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreferencing, so a re-entrant Dispose sees no ownership
          // and does not release a second time.
          swigCMemOwn = false;
          try {
            // An access violation raised by the native release is swallowed, so disposal still
            // reaches base.Dispose.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before throwing, so a later Dispose on this instance takes neither
        // branch and does not throw again.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a native shovel from the body, both edges and the cutting direction, and takes
  /// ownership (true), so disposal releases it. Any error the native constructor records is
  /// rethrown immediately after construction.
  /// </summary>
  public Shovel(ixdedor.RigidBody shovelBody, ixdedor.Edge topEdge, ixdedor.Edge cuttingEdge, ixdedor.Vec3 cuttingDirection) : this(ixdedorTerrainSWIGPINVOKE.new_Shovel(ixdedor.RigidBody.getCPtr(shovelBody), ixdedor.Edge.getCPtr(topEdge), ixdedor.Edge.getCPtr(cuttingEdge), cuttingDirection), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Shovel_getRigidBody(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is created without ownership, so
    // disposing it never releases the native body.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public Shovel.ExcavationSettings getExcavationSettings(Shovel.ExcavationMode mode) {
    // The mode is passed as its enum value, for example DEFORM_RIGHT as 2. The wrapper is built
    // without ownership, so its Dispose neither deletes nor unreferences the native settings.
    return new Shovel.ExcavationSettings(ixdedorTerrainSWIGPINVOKE.Shovel_getExcavationSettings(swigCPtr, (int)mode), false);
  }

  public ixdedor.Edge getTopEdge() {
    // The returned edge wrapper owns the native object it is handed, so disposing it releases that
    // object. getTopEdgeWorld, getCuttingEdge and getCuttingEdgeWorld follow the same rule.
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Shovel_getTopEdge(swigCPtr), true);
  }

  public ixdedor.Edge getTopEdgeWorld() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Shovel_getTopEdgeWorld(swigCPtr), true);
  }

  public ixdedor.Edge getCuttingEdge() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Shovel_getCuttingEdge(swigCPtr), true);
  }

  public ixdedor.Edge getCuttingEdgeWorld() {
    return new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.Shovel_getCuttingEdgeWorld(swigCPtr), true);
  }

  public ixdedor.Vec3 getCuttingDirection() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getCuttingDirection(swigCPtr);
  }

  public ixdedor.Vec3 getCuttingDirectionWorld() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getCuttingDirectionWorld(swigCPtr);
  }

  public double getToothLength() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getToothLength(swigCPtr);
  }

  public double getToothMinimumRadius() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getToothMinimumRadius(swigCPtr);
  }

  public double getToothMaximumRadius() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getToothMaximumRadius(swigCPtr);
  }

  /// <summary>
  /// The count crosses the native boundary as a 64-bit unsigned value, the same type
  /// setNumberOfTeeth accepts.
  /// </summary>
  public ulong getNumberOfTeeth() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getNumberOfTeeth(swigCPtr);
  }

  public void setExcavationSettings(Shovel.ExcavationMode mode, Shovel.ExcavationSettings excavationSettings) {
    // A null settings object arrives as a zero pointer via getCPtr. Any error the native setter
    // records is rethrown here, before the call returns.
    ixdedorTerrainSWIGPINVOKE.Shovel_setExcavationSettings(swigCPtr, (int)mode, Shovel.ExcavationSettings.getCPtr(excavationSettings));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopEdge(ixdedor.Edge topEdge) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setTopEdge(swigCPtr, ixdedor.Edge.getCPtr(topEdge));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCuttingEdge(ixdedor.Edge cuttingEdge) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setCuttingEdge(swigCPtr, ixdedor.Edge.getCPtr(cuttingEdge));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This setter, like the tooth and distance setters after it, passes its value straight through
  /// with no pending-exception check.
  /// </summary>
  public void setCuttingDirection(ixdedor.Vec3 cuttingDirection) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setCuttingDirection(swigCPtr, cuttingDirection);
  }

  public void setToothLength(double length) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setToothLength(swigCPtr, length);
  }

  public void setToothMinimumRadius(double radius) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setToothMinimumRadius(swigCPtr, radius);
  }

  public void setToothMaximumRadius(double radius) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setToothMaximumRadius(swigCPtr, radius);
  }

  public void setNumberOfTeeth(ulong count) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setNumberOfTeeth(swigCPtr, count);
  }

  public void setNoMergeExtensionDistance(double extensionDistance) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setNoMergeExtensionDistance(swigCPtr, extensionDistance);
  }

  public void setMinimumSubmergedContactLengthFraction(double minimumSubmergedContactLengthFraction) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setMinimumSubmergedContactLengthFraction(swigCPtr, minimumSubmergedContactLengthFraction);
  }

  public SWIGTYPE_p_ixdedor__PlaneTT_double_t getCurrentSeparationPlane(Terrain terrain, Shovel.ExcavationMode mode) {
    // The plane wrapper takes ownership of the native plane returned for this terrain and mode, so
    // disposing it releases that result.
    return new SWIGTYPE_p_ixdedor__PlaneTT_double_t(ixdedorTerrainSWIGPINVOKE.Shovel_getCurrentSeparationPlane(swigCPtr, Terrain.getCPtr(terrain), (int)mode), true);
  }

  public double getMinimumSubmergedContactLengthFraction() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getMinimumSubmergedContactLengthFraction(swigCPtr);
  }

  public double getNoMergeExtensionDistance() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getNoMergeExtensionDistance(swigCPtr);
  }

  public void setVerticalBladeSoilMergeDistance(double verticalSoilBladeMergeDistance) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setVerticalBladeSoilMergeDistance(swigCPtr, verticalSoilBladeMergeDistance);
  }

  public void setSecondarySeparationDeadloadLimit(double secondarySeparationLimit) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setSecondarySeparationDeadloadLimit(swigCPtr, secondarySeparationLimit);
  }

  public double getVerticalBladeSoilMergeDistance() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getVerticalBladeSoilMergeDistance(swigCPtr);
  }

  public void setPenetrationDepthThreshold(double depthThreshold) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setPenetrationDepthThreshold(swigCPtr, depthThreshold);
  }

  public double getPenetrationDepthThreshold() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getPenetrationDepthThreshold(swigCPtr);
  }

  public void setPenetrationForceScaling(double penetrationForceScaling) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setPenetrationForceScaling(swigCPtr, penetrationForceScaling);
  }

  public double getPenetrationForceScaling() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getPenetrationForceScaling(swigCPtr);
  }

  public void setAlwaysRemoveShovelContacts(bool enable) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setAlwaysRemoveShovelContacts(swigCPtr, enable);
  }

  public bool getAlwaysRemoveShovelContacts() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getAlwaysRemoveShovelContacts(swigCPtr);
  }

  public void setMaxPenetrationForce(double maxPenetrationForce) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setMaxPenetrationForce(swigCPtr, maxPenetrationForce);
  }

  public double getMaxPenetrationForce() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getMaxPenetrationForce(swigCPtr);
  }

  public double getSecondarySeparationDeadloadLimit() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getSecondarySeparationDeadloadLimit(swigCPtr);
  }

  public ixdedor.Vec3 getSecondaryCuttingDirection(Terrain terrain) {
    // The result is computed from the terrain passed in; a null terrain travels as a zero pointer.
    return ixdedorTerrainSWIGPINVOKE.Shovel_getSecondaryCuttingDirection(swigCPtr, Terrain.getCPtr(terrain));
  }

  public double getSecondarySeparationAngle(Terrain terrain) {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getSecondarySeparationAngle(swigCPtr, Terrain.getCPtr(terrain));
  }

  public double getDeadLoadFraction() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getDeadLoadFraction(swigCPtr);
  }

  public bool isInitialized() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_isInitialized(swigCPtr);
  }

  public void setEnable(bool enable) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getEnable(swigCPtr);
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.Shovel_getSimulation(swigCPtr);
    // Same pattern as getRigidBody: zero becomes null, and a non-zero result is wrapped without
    // ownership.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public bool initializeCollection(TerrainToolCollection collection, ixdedorSDK.Simulation simulation) {
    return ixdedorTerrainSWIGPINVOKE.Shovel_initializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void uninitializeCollection(TerrainToolCollection collection, ixdedorSDK.Simulation simulation) {
    ixdedorTerrainSWIGPINVOKE.Shovel_uninitializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void onPre(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.Shovel_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void onPost(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.Shovel_onPost(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void removeTerrainShovelContacts(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.Shovel_removeTerrainShovelContacts(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public void removeTerrainShovelContactsDeformer(TerrainToolCollection collection) {
    ixdedorTerrainSWIGPINVOKE.Shovel_removeTerrainShovelContactsDeformer(swigCPtr, TerrainToolCollection.getCPtr(collection));
  }

  public bool isEdgeSubmerged(ixdedor.Edge edge, Terrain terrain) {
    // The native error is rethrown before the result is returned, so a failed query never yields a
    // value. The other submersion queries and getSubmergedEdgeLength do the same.
    bool ret = ixdedorTerrainSWIGPINVOKE.Shovel_isEdgeSubmerged(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInSolid(ixdedor.Edge edge, Terrain terrain) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Shovel_isEdgeSubmergedInSolid(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInHeightfield(ixdedor.Edge edge, ixdedorCollide.HeightField heightfield, Terrain terrain) {
    bool ret = ixdedorTerrainSWIGPINVOKE.Shovel_isEdgeSubmergedInHeightfield(swigCPtr, ixdedor.Edge.getCPtr(edge), ixdedorCollide.HeightField.getCPtr(heightfield), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSubmergedEdgeLength(ixdedor.Edge edge, Terrain terrain) {
    double ret = ixdedorTerrainSWIGPINVOKE.Shovel_getSubmergedEdgeLength(swigCPtr, ixdedor.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3 getCuttingEdgeVelocity() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getCuttingEdgeVelocity(swigCPtr);
  }

  public void calculateDeadLoadFraction(Terrain terrain, ActiveZone activeZone, ixdedor.GranularBodyPtrVector innerParticles) {
    // All three arguments go through getCPtr, so null ones arrive as zero pointers. Any error the
    // native side records is rethrown after the call.
    ixdedorTerrainSWIGPINVOKE.Shovel_calculateDeadLoadFraction(swigCPtr, Terrain.getCPtr(terrain), ActiveZone.getCPtr(activeZone), ixdedor.GranularBodyPtrVector.getCPtr(innerParticles));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettingsAreDirty(bool enable) {
    ixdedorTerrainSWIGPINVOKE.Shovel_setSettingsAreDirty(swigCPtr, enable);
  }

  public bool getSettingsAreDirty() {
    return ixdedorTerrainSWIGPINVOKE.Shovel_getSettingsAreDirty(swigCPtr);
  }

  /// <summary>
  /// Keeps its own ownership flag rather than inheriting one. When it owns its native settings, it
  /// frees or unreferences them on disposal. When created with cMemoryOwn false, as
  /// getExcavationSettings does, it only views them.
  /// </summary>
  public class ExcavationSettings : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The pointer and ownership flag are stored as given; no native call happens here.
    /// </summary>
    public ExcavationSettings(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Shovel.ExcavationSettings obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      // Replaces only the handle. The ownership flag stays as it was, so the new pointer is
      // released on disposal whenever the old one would have been.
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~ExcavationSettings() {
      // The finalizer runs the same release as an explicit Dispose, because Dispose(bool) does not
      // branch on its argument.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit release, the finalizer is suppressed, so no second attempt runs on the
      // finalizer thread.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Reference-counted settings are unreferenced and all others are deleted outright. In both
        // branches the flag is cleared first, so the release happens once.
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorTerrainSWIGPINVOKE.delete_Shovel_ExcavationSettings(swigCPtr);
        }
      }
    }

    public void setEnable(bool enable) {
      ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnable(swigCPtr, enable);
    }

    public void setEnableCreateDynamicMass(bool enable) {
      ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnableCreateDynamicMass(swigCPtr, enable);
    }

    public void setEnableForceFeedback(bool enable) {
      ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnableForceFeedback(swigCPtr, enable);
    }

    public bool getEnable() {
      return ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnable(swigCPtr);
    }

    public bool getEnableForceFeedback() {
      return ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnableForceFeedback(swigCPtr);
    }

    public bool getEnableCreateDynamicMass() {
      return ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnableCreateDynamicMass(swigCPtr);
    }

    /// <summary>
    /// Returns the state as an unsigned int, the same type the uint constructor takes.
    /// </summary>
    public uint getState() {
      return ixdedorTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getState(swigCPtr);
    }

    /// <summary>
    /// Both public constructors create new native settings and own them, so the object must be
    /// disposed or finalized to release them.
    /// </summary>
    public ExcavationSettings() : this(ixdedorTerrainSWIGPINVOKE.new_Shovel_ExcavationSettings__SWIG_0(), true) {
    }

    public ExcavationSettings(uint state) : this(ixdedorTerrainSWIGPINVOKE.new_Shovel_ExcavationSettings__SWIG_1(state), true) {
    }

  }

  /// <summary>
  /// Order matters here. PRIMARY through DEFORM_LEFT map to 0 through 3 and are cast to int for
  /// native calls, so reordering or inserting members changes which mode the native side selects.
  /// </summary>
  public enum ExcavationMode {
    PRIMARY,
    DEFORM_BACK,
    DEFORM_RIGHT,
    DEFORM_LEFT
  }

}

}

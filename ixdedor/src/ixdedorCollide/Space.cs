/*
 * Managed view of a native collision space: each instance method passes swigCPtr and the handles
 * of its arguments to ixdedorCollideSWIGPINVOKE and wraps the result. Objects returned from it are
 * wrapped with ownership false, so disposing them leaves the native objects alone; getContact and
 * findDisabledCollisionsState are the two that hand ownership to the caller. Strings cross as
 * UTF-8 byte arrays. Calls followed by a SWIGPendingException check rethrow an error raised on the
 * native side as a managed exception before returning.
 */
namespace ixdedorCollide {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// swigCMemOwn, isReferencedClass, unreference and the base ReconfigureSwigPointer used below are
  /// inherited from ixdedor.Component.
  /// </summary>
  public class Space : ixdedor.Component {
    /// <summary>
    /// Pointer to the native Space itself, kept apart from the upcast pointer held by the base
    /// class; Dispose treats a zero Handle as nothing to release.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer converted by Space_SWIGUpcast so Component calls see
    /// their own type, while this class keeps the unconverted pointer for Space calls; cMemoryOwn
    /// decides whether Dispose releases the native object.
    /// </summary>
    public Space(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Space_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null Space yields a zero handle, so native code receives a null pointer instead of the
    /// call failing in managed code.
    /// </summary>
    public static HandleRef getCPtr(Space obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both levels hold their own HandleRef, so both are updated together; changing only one would
    /// leave Space calls and Component calls aimed at different native objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Space_SWIGUpcast(cPtr));
  }

    /// <summary>
    /// The lock keeps two Dispose calls from releasing the same native object twice, and
    /// swigCMemOwn is cleared before release so a repeat call does nothing.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // An AccessViolationException from unreference is swallowed so disposal can still
            // reach base.Dispose.
            try {unreference();} catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // The ownership flag is cleared before throwing, so a second Dispose on the same
            // object no longer throws.
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
      // Not reached when the exception above is thrown, so the base class is not disposed in that
      // case.
      base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native Space and takes ownership of it, so Dispose will call unreference.
    /// </summary>
    public Space() : this(ixdedorCollideSWIGPINVOKE.new_Space(), true) {
    }

    /// <summary>
    /// Values are sent to native code as their int values; INVALID_BROAD_PHASE_ALGORITHM is -1, the
    /// others 0 and 1.
    /// </summary>
    public enum BroadPhaseAlgorithm {
      INVALID_BROAD_PHASE_ALGORITHM = -1,
      SWEEP_AND_PRUNE = 0,
      HIERARCHICAL_GRID = 1
    }

    public bool setBroadPhaseAlgorithm(BroadPhaseAlgorithm algorithm) {
      return ixdedorCollideSWIGPINVOKE.Space_setBroadPhaseAlgorithm(swigCPtr, (int)algorithm);
    }

    /// <summary>
    /// The native int is cast straight back, so a value outside the listed members comes through as
    /// an unnamed enum value rather than an error.
    /// </summary>
    public BroadPhaseAlgorithm getBroadPhaseAlgorithm() {
      return (BroadPhaseAlgorithm)ixdedorCollideSWIGPINVOKE.Space_getBroadPhaseAlgorithm(swigCPtr);
    }

    /// <summary>
    /// A null geometry is passed as a zero pointer; the bool result is whatever the native call
    /// returns.
    /// </summary>
    public bool add(Geometry geometry) {
      return ixdedorCollideSWIGPINVOKE.Space_add(swigCPtr, Geometry.getCPtr(geometry));
    }

    public bool remove(Geometry geometry) {
      return ixdedorCollideSWIGPINVOKE.Space_remove(swigCPtr, Geometry.getCPtr(geometry));
    }

    /// <summary>
    /// The name is sent as UTF-8 bytes; a zero pointer becomes null, and a found geometry is
    /// wrapped without ownership, so disposing it does not release the native geometry.
    /// </summary>
    public Geometry getGeometry(string name) {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getGeometry__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
      // The wrapper is built before this check, so a pending native error is thrown even if a
      // pointer came back.
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same lookup keyed by a Uuid handle; a null uuid is passed as a zero pointer.
    /// </summary>
    public Geometry getGeometry(ixdedor.Uuid uuid) {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getGeometry__SWIG_2(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the string and Uuid overloads, this one does not check SWIGPendingException after the
    /// call.
    /// </summary>
    public Geometry getGeometry(uint id) {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getGeometry__SWIG_4(swigCPtr, id);
      return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    }

    /// <summary>
    /// The returned vector does not own its native storage, so disposing it leaves the space's data
    /// untouched.
    /// </summary>
    public GeometryRefVector getGeometries() {
      return new GeometryRefVector(ixdedorCollideSWIGPINVOKE.Space_getGeometries(swigCPtr), false);
    }

    public void updateBroadPhase() {
      ixdedorCollideSWIGPINVOKE.Space_updateBroadPhase(swigCPtr);
    }

    /// <summary>
    /// update, updateBroadPhase and updateNarrowPhase are single native calls with no
    /// SWIGPendingException check after them.
    /// </summary>
    public void update() {
      ixdedorCollideSWIGPINVOKE.Space_update(swigCPtr);
    }

    public void updateNarrowPhase() {
      ixdedorCollideSWIGPINVOKE.Space_updateNarrowPhase(swigCPtr);
    }

    /// <summary>
    /// Non-owning wrapper, as with getGeometries.
    /// </summary>
    public GeometryContactPtrVector getGeometryContacts() {
      return new GeometryContactPtrVector(ixdedorCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_0(swigCPtr), false);
    }

    /// <summary>
    /// matches is passed by handle so the native call can write into it, and the uint result comes
    /// from native code; the two-geometry, one-geometry and RigidBody overloads each call a
    /// separate native entry point rather than passing null for missing arguments.
    /// </summary>
    public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1, Geometry geometry2) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_1(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_2(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getGeometryContacts(GeometryContactPtrVector matches, ixdedor.RigidBody body1, ixdedor.RigidBody body2) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_3(swigCPtr, GeometryContactPtrVector.getCPtr(matches), ixdedor.RigidBody.getCPtr(body1), ixdedor.RigidBody.getCPtr(body2));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getGeometryContacts(GeometryContactPtrVector matches, ixdedor.RigidBody body1) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_4(swigCPtr, GeometryContactPtrVector.getCPtr(matches), ixdedor.RigidBody.getCPtr(body1));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// localContacts is passed by handle; a native error is rethrown here.
    /// </summary>
    public void addGeometryContacts(LocalGeometryContactVector localContacts) {
      ixdedorCollideSWIGPINVOKE.Space_addGeometryContacts(swigCPtr, LocalGeometryContactVector.getCPtr(localContacts));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload without skip calls a different native entry point, so the value used in place
    /// of skip is chosen on the native side.
    /// </summary>
    public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t particleGeometryPairs, bool skip) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs), skip);
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t particleGeometryPairs) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Output containers are passed by handle; as above, omitting skip selects a separate native
    /// entry point.
    /// </summary>
    public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t particleGeometryContacts, bool skip) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t.getCPtr(particleGeometryContacts), skip);
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t particleGeometryContacts) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t.getCPtr(particleGeometryContacts));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike getGeometry, the result is taken from the GeometryContact object pool and marked as
    /// owner, so the caller is responsible for releasing it; a zero pointer gives null without
    /// touching the pool.
    /// </summary>
    public GeometryContact getContact(Geometry g1, Geometry g2) {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getContact(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
      GeometryContact ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = GeometryContact.GetObjectPool().GetItem();
        // Ownership is set before the pointer is installed, through the pooled object's own
        // reconfigure path.
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    /// <summary>
    /// point and direction are passed directly rather than through a getCPtr handle; the overload
    /// without length calls a separate native entry point.
    /// </summary>
    public bool intersect(ixdedor.Vec3 point, ixdedor.Vec3 direction, LocalGeometryContactVector geometryContacts, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t particleGeometryContacts, double length) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_intersect__SWIG_0(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t.getCPtr(particleGeometryContacts), length);
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool intersect(ixdedor.Vec3 point, ixdedor.Vec3 direction, LocalGeometryContactVector geometryContacts, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t particleGeometryContacts) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_intersect__SWIG_1(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t.getCPtr(particleGeometryContacts));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The contact-reduction setters and getters pass their values straight through; bin resolution
    /// and threshold are unsigned 64-bit, so negative values cannot be expressed.
    /// </summary>
    public void setEnableContactReduction(bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnableContactReduction(swigCPtr, flag);
    }

    public void setContactReductionBinResolution(ulong binResolution) {
      ixdedorCollideSWIGPINVOKE.Space_setContactReductionBinResolution(swigCPtr, binResolution);
    }

    public bool getEnableContactReduction() {
      return ixdedorCollideSWIGPINVOKE.Space_getEnableContactReduction(swigCPtr);
    }

    public ulong getContactReductionBinResolution() {
      return ixdedorCollideSWIGPINVOKE.Space_getContactReductionBinResolution(swigCPtr);
    }

    public void setContactReductionThreshold(ulong threshold) {
      ixdedorCollideSWIGPINVOKE.Space_setContactReductionThreshold(swigCPtr, threshold);
    }

    public ulong getContactReductionThreshold() {
      return ixdedorCollideSWIGPINVOKE.Space_getContactReductionThreshold(swigCPtr);
    }

    /// <summary>
    /// The returned id comes from native code; the uint overloads of setEnablePair and
    /// getEnablePair take ids of this kind.
    /// </summary>
    public uint getUniqueGroupID() {
      return ixdedorCollideSWIGPINVOKE.Space_getUniqueGroupID(swigCPtr);
    }

    /// <summary>
    /// The uint overload has no SWIGPendingException check; the string overload converts both names
    /// to UTF-8 and rethrows a native error.
    /// </summary>
    public void setEnablePair(uint group1, uint group2, bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnablePair__SWIG_0(swigCPtr, group1, group2, flag);
    }

    public void setEnablePair(string group1, string group2, bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnablePair__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2), flag);
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnablePair(uint group1, uint group2) {
      return ixdedorCollideSWIGPINVOKE.Space_getEnablePair__SWIG_0(swigCPtr, group1, group2);
    }

    public bool getEnablePair(string group1, string group2) {
      bool ret = ixdedorCollideSWIGPINVOKE.Space_getEnablePair__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These two edit disabled group pairs by numeric id only and do not check
    /// SWIGPendingException.
    /// </summary>
    public void insertDisabledGroupPair(uint group1, uint group2) {
      ixdedorCollideSWIGPINVOKE.Space_insertDisabledGroupPair(swigCPtr, group1, group2);
    }

    public void eraseDisabledGroupPair(uint group1, uint group2) {
      ixdedorCollideSWIGPINVOKE.Space_eraseDisabledGroupPair(swigCPtr, group1, group2);
    }

    /// <summary>
    /// Null geometries are passed as zero pointers; the result is decided natively.
    /// </summary>
    public bool canCollide(Geometry g1, Geometry g2) {
      return ixdedorCollideSWIGPINVOKE.Space_canCollide(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    }

    /// <summary>
    /// Acts on one geometry pair, whereas setEnablePair acts on groups.
    /// </summary>
    public void setEnableCollisions(Geometry g1, Geometry g2, bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnableCollisions(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), flag);
    }

    public void setEnableGeometry(Geometry geometry, bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnableGeometry(swigCPtr, Geometry.getCPtr(geometry), flag);
    }

    /// <summary>
    /// Getter and setter pass the double through unchanged.
    /// </summary>
    public double getOrientedBoundsThreshold() {
      return ixdedorCollideSWIGPINVOKE.Space_getOrientedBoundsThreshold(swigCPtr);
    }

    public void setOrientedBoundsThreshold(double threshold) {
      ixdedorCollideSWIGPINVOKE.Space_setOrientedBoundsThreshold(swigCPtr, threshold);
    }

    public void commitRemovedContacts() {
      ixdedorCollideSWIGPINVOKE.Space_commitRemovedContacts(swigCPtr);
    }

    /// <summary>
    /// Same overload pattern as getGeometryContacts, but the output container is the opaque
    /// GeometryPairPtrVector handle.
    /// </summary>
    public uint getSeparationPairs(SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector matches, Geometry geometry1, Geometry geometry2) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getSeparationPairs(SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector matches, Geometry geometry1) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getSeparationPairs(SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector matches, ixdedor.RigidBody body1, ixdedor.RigidBody body2) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector.getCPtr(matches), ixdedor.RigidBody.getCPtr(body1), ixdedor.RigidBody.getCPtr(body2));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getSeparationPairs(SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector matches, ixdedor.RigidBody body1) {
      uint ret = ixdedorCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GeometryPairPtrVector.getCPtr(matches), ixdedor.RigidBody.getCPtr(body1));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// reportOverlap and removeOverlap pass both geometry handles with no SWIGPendingException
    /// check.
    /// </summary>
    public void reportOverlap(Geometry geometry1, Geometry geometry2) {
      ixdedorCollideSWIGPINVOKE.Space_reportOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    }

    public void removeOverlap(Geometry geometry1, Geometry geometry2) {
      ixdedorCollideSWIGPINVOKE.Space_removeOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    }

    /// <summary>
    /// The pointer is wrapped without a zero check, so a null native result still yields a non-null
    /// wrapper holding a zero handle.
    /// </summary>
    public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t getDisabledPairs() {
      return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t(ixdedorCollideSWIGPINVOKE.Space_getDisabledPairs(swigCPtr), false);
    }

    public void resetParticleCellAssignments() {
      ixdedorCollideSWIGPINVOKE.Space_resetParticleCellAssignments(swigCPtr);
    }

    /// <summary>
    /// A null geometry is passed as a zero pointer.
    /// </summary>
    public void resetGeometryCellAssignments(Geometry geometry) {
      ixdedorCollideSWIGPINVOKE.Space_resetGeometryCellAssignments(swigCPtr, Geometry.getCPtr(geometry));
    }

    /// <summary>
    /// A zero pointer gives null; otherwise the handle is wrapped without ownership.
    /// </summary>
    public SWIGTYPE_p_HierarchicalGrid getHierarchicalGrid() {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getHierarchicalGrid(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HierarchicalGrid(cPtr, false);
    }

    /// <summary>
    /// Both contact vectors are returned as non-owning wrappers.
    /// </summary>
    public ParticleGeometryContactVector getParticleGeometryContacts() {
      return new ParticleGeometryContactVector(ixdedorCollideSWIGPINVOKE.Space_getParticleGeometryContacts(swigCPtr), false);
    }

    public ParticlePairContactVector getParticleParticleContacts() {
      return new ParticlePairContactVector(ixdedorCollideSWIGPINVOKE.Space_getParticleParticleContacts(swigCPtr), false);
    }

    /// <summary>
    /// Wrapped with ownership true, so the caller must dispose the returned state to release its
    /// native memory.
    /// </summary>
    public DisabledCollisionsState findDisabledCollisionsState() {
      return new DisabledCollisionsState(ixdedorCollideSWIGPINVOKE.Space_findDisabledCollisionsState(swigCPtr), true);
    }

    public void synchronizeTransforms() {
      ixdedorCollideSWIGPINVOKE.Space_synchronizeTransforms(swigCPtr);
    }

    public void synchronizeBounds() {
      ixdedorCollideSWIGPINVOKE.Space_synchronizeBounds(swigCPtr);
    }

    /// <summary>
    /// The title is sent as UTF-8 bytes, and a native error is rethrown here.
    /// </summary>
    public void printContacts(string title) {
      ixdedorCollideSWIGPINVOKE.Space_printContacts(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(title));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableParticleGridTasks(bool flag) {
      ixdedorCollideSWIGPINVOKE.Space_setEnableParticleGridTasks(swigCPtr, flag);
    }

    public void optimizeGridCellFitting() {
      ixdedorCollideSWIGPINVOKE.Space_optimizeGridCellFitting(swigCPtr);
    }

    /// <summary>
    /// A zero pointer gives null; the task group is wrapped without ownership.
    /// </summary>
    public ixdedor.TaskGroup getUpdateTask() {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Space_getUpdateTask(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedor.TaskGroup(cPtr, false);
    }

  }

}

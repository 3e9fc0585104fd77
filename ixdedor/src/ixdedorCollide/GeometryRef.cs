/*
 * Wraps a native collision-geometry reference object behind a managed class and forwards each call
 * through the ixdedorCollideSWIGPINVOKE entry points, passing the stored native handle. The handle
 * in swigCPtr and the ownership flag swigCMemOwn are the shared state. Constructors set both, the
 * pool methods reset and reassign them, and Dispose or ClearObjectForPool release the native side,
 * clearing the flag before the release so that a second call does nothing. Native pointers coming
 * back are wrapped as non-owning objects, some taken from an ObjectPool, and several calls rethrow
 * a pending native exception once the native call returns.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every native call made by this class takes swigCPtr, so after ClearObjectForPool zeroes it,
/// calls receive a null native pointer until ReconfigurePooledObject supplies a new one.
/// </summary>
public class GeometryRef : ixdedor.CSBase , ixdedor.IPoolable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a P/Invoke call that
  /// receives it is running; it hides the base class field of the same name.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; both release paths set it to false
  /// before releasing, so a repeated Dispose or clear skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose or ClearObjectForPool
  /// will release it.
  /// </summary>
  public GeometryRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a managed
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GeometryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle and leaves swigCMemOwn as it is; ReconfigurePooledObject sets the
  /// flag before calling this.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer calls the same release path as Dispose; Dispose(bool) never reads its disposing
  /// argument, so both routes behave the same.
  /// </summary>
  ~GeometryRef() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the release, so the finalizer does not run Dispose again for an
  /// object that has already been released.
  /// </summary>
  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so a release here cannot interleave with ClearObjectForPool on the same
  /// wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Chooses how to release: when the base reports a referenced class, one reference is dropped
      // through unreference(); otherwise the native object is deleted. Example: an owning wrapper
      // with a nonzero handle clears its flag and releases once, and a second Dispose finds the
      // flag false and does nothing.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native unreference call is caught and dropped,
            // so Dispose returns normally.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native object outright; reached only for owning wrappers whose class is
          // not a referenced class.
          ixdedorCollideSWIGPINVOKE.delete_GeometryRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Returns the shared singleton pool; Assign hands out wrappers from it and ReturnToPool puts
  /// them back.
  /// </summary>
  public static new ixdedor.ObjectPool<GeometryRef> GetObjectPool() {
    return ixdedor.ObjectPool<GeometryRef>.Instance;
  }

  /// <summary>
  /// Returns true only when a handle was present. The native object is deleted only if this wrapper
  /// owned it, and the handle is zeroed either way. Example: a non-owning wrapper from Assign has a
  /// nonzero handle and owner false, so nothing is deleted, the handle becomes zero and the result
  /// is true; calling again returns false.
  /// </summary>
  public new bool ClearObjectForPool()
   {
    bool result = false;
    lock (this)
    {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_GeometryRef(swigCPtr);
        }
        result = true;
        // Zeroing the handle makes a second clear return false, which stops ReturnToPool from
        // pooling the same wrapper twice.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return result;
  }

  /// <summary>
  /// Pools the wrapper only when clearing found a handle, so a wrapper that is already empty is not
  /// added again.
  /// </summary>
  public new void ReturnToPool()
  {
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Reuses a pooled wrapper for a new pointer: it sets the ownership first, then installs the
  /// handle.
  /// </summary>
  public new void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates a new native object and owns it, so disposing this wrapper releases it.
  /// </summary>
  public GeometryRef() : this(ixdedorCollideSWIGPINVOKE.new_GeometryRef__SWIG_0(), true) {
  }

  public GeometryRef(Geometry ptr) : this(ixdedorCollideSWIGPINVOKE.new_GeometryRef__SWIG_1(Geometry.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new owned native object; a null rp passes a zero handle through getCPtr. The
  /// pending-exception check runs after the chained constructor, so the wrapper already holds the
  /// new handle when it throws.
  /// </summary>
  public GeometryRef(GeometryRef rp) : this(ixdedorCollideSWIGPINVOKE.new_GeometryRef__SWIG_2(GeometryRef.getCPtr(rp)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment returns a pointer to the result, which is wrapped in a pooled,
  /// non-owning wrapper, or returned as null when the pointer is zero. The exception check comes
  /// before the pool is touched, so a failed assignment takes no item from the pool.
  /// </summary>
  public GeometryRef Assign(GeometryRef rp) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_0(swigCPtr, GeometryRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Assigns from a plain Geometry; the result is wrapped in a pooled, non-owning wrapper in the
  /// same way as the other overload.
  /// </summary>
  public GeometryRef Assign(Geometry ptr) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_1(swigCPtr, Geometry.getCPtr(ptr));
    GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Compares this reference with rp on the native side; a null rp is passed as a zero handle.
  /// </summary>
  public bool LessThan(GeometryRef rp) {
    bool ret = ixdedorCollideSWIGPINVOKE.GeometryRef_LessThan(swigCPtr, GeometryRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without a zero check, so the caller always gets a non-owning
  /// Geometry object, even for a null native pointer.
  /// </summary>
  public Geometry __ref__() {
    return new Geometry(ixdedorCollideSWIGPINVOKE.GeometryRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Unlike __ref__, a zero pointer yields null here; any non-null result is non-owning.
  /// </summary>
  public Geometry __deref__() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public Geometry get() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public bool Not() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned Geometry is a non-owning wrapper; disposing it will not release the native
  /// object.
  /// </summary>
  public Geometry release() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public void forceClear() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_forceClear(swigCPtr);
  }

  public void swap(GeometryRef rp) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_swap(swigCPtr, GeometryRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter passes the event object by handle; the getter wraps the native pointer without
  /// ownership, or returns null for zero.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t shapeChangeEvent {
    set {
      ixdedorCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The clone comes back as a non-owning wrapper, so this managed code never releases it.
  /// </summary>
  public Geometry clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public long getId() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getId(swigCPtr);
  }

  /// <summary>
  /// Native names travel as UTF-8 byte arrays, converted in both directions by ixdedorSWIG helpers.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.GeometryRef_getName(swigCPtr));
  }

  /// <summary>
  /// The name is encoded to UTF-8 before the call, and any error raised natively is rethrown
  /// afterwards.
  /// </summary>
  public void setName(string name) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getRigidBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public void setMaterial(ixdedor.Material material) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  public ixdedor.Material getMaterial() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public void removeMaterial() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeMaterial(swigCPtr);
  }

  public double calculateMass() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_calculateMass(swigCPtr);
  }

  public double calculateVolume() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_calculateVolume(swigCPtr);
  }

  public ixdedor.Vec3 calculateCenterOfMassOffset() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_calculateCenterOfMassOffset(swigCPtr);
  }

  public ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia matrix is wrapped with ownership true, so the returned SPDMatrix3x3 wrapper is
    // responsible for releasing it, unlike most getters here.
    return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.GeometryRef_calculateInertia(swigCPtr, mass), true);
  }

  public void setEnable(bool flag) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_isEnabled(swigCPtr);
  }

  public bool getEnable() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getEnable(swigCPtr);
  }

  /// <summary>
  /// The one-argument overload below calls a separate native entry point instead of passing a
  /// default for generateContactData from here.
  /// </summary>
  public void setSensor(bool flag, bool generateContactData) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setSensor__SWIG_0(swigCPtr, flag, generateContactData);
  }

  public void setSensor(bool flag) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setSensor__SWIG_1(swigCPtr, flag);
  }

  public bool isSensor() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_isSensor(swigCPtr);
  }

  public bool isSensorGeneratingContactData() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_isSensorGeneratingContactData(swigCPtr);
  }

  /// <summary>
  /// Group membership can be changed by numeric id or by name. The name overloads encode the name
  /// as UTF-8 and check for a pending native exception; the id overloads do not check.
  /// </summary>
  public void addGroup(uint id, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
  }

  public void addGroup(uint id) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_1(swigCPtr, id);
  }

  public void addGroup(string name, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal mirrors addGroup: id or name, with or without the forceContactUpdate argument, each
  /// through its own native entry point.
  /// </summary>
  public void removeGroup(uint id, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
  }

  public void removeGroup(uint id) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_1(swigCPtr, id);
  }

  public void removeGroup(string name, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups(bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeAllGroups__SWIG_0(swigCPtr, forceContactUpdate);
  }

  public void removeAllGroups() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_removeAllGroups__SWIG_1(swigCPtr);
  }

  public bool hasGroup(uint id) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The name is UTF-8 encoded, and the pending-exception check happens before the result is
  /// returned.
  /// </summary>
  public bool hasGroup(string name) {
    bool ret = ixdedorCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer as a non-owning opaque handle without a zero check.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getGroupSet() {
    return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorCollideSWIGPINVOKE.GeometryRef_getGroupSet(swigCPtr), false);
  }

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    return new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(ixdedorCollideSWIGPINVOKE.GeometryRef_getGroupIDs(swigCPtr), false);
  }

  /// <summary>
  /// This overload targets one other geometry; the single-argument overload below sets the flag
  /// without naming another geometry.
  /// </summary>
  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
  }

  public void setEnableCollisions(bool collide) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_1(swigCPtr, collide);
  }

  public bool getEnableCollisions(Geometry otherGeometry) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry));
  }

  public bool getEnableCollisions() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_1(swigCPtr);
  }

  public bool canCollide(Geometry otherGeometry) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
  }

  /// <summary>
  /// The contact point is passed by handle together with the index, and any native error is
  /// rethrown after the call.
  /// </summary>
  public ixdedor.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    ixdedor.Vec3f ret = ixdedorCollideSWIGPINVOKE.GeometryRef_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bounding box is non-owning, or null when the native side returns zero.
  /// </summary>
  public BoundingAABB getBoundingVolume() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getBoundingVolume(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BoundingAABB(cPtr, false);
  }

  public ixdedor.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getPropertyContainer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_hasPropertyContainer(swigCPtr);
  }

  public void setPropertyContainer(ixdedor.PropertyContainer container) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setPropertyContainer(swigCPtr, ixdedor.PropertyContainer.getCPtr(container));
  }

  public Space getSpace() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getSpace__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
  }

  /// <summary>
  /// Custom data comes back as a non-owning Referenced wrapper; setCustomData passes the object by
  /// handle.
  /// </summary>
  public ixdedor.Referenced getCustomData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getCustomData__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
  }

  public void setCustomData(ixdedor.Referenced data) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(data));
  }

  public ixdedor.RigidBody getOriginalBody() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getOriginalBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public void setSurfaceVelocity(ixdedor.Vec3f surfaceVelocity) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setSurfaceVelocity(swigCPtr, surfaceVelocity);
  }

  public ixdedor.Vec3f getSurfaceVelocity() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getSurfaceVelocity(swigCPtr);
  }

  public uint getSweepAndPruneIndex() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getSweepAndPruneIndex(swigCPtr);
  }

  public void updateBoundingVolume() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_updateBoundingVolume(swigCPtr);
  }

  public void shapeUpdated() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_shapeUpdated(swigCPtr);
  }

  /// <summary>
  /// The collection is wrapped with ownership true, so its wrapper releases the native result.
  /// </summary>
  public GroupIdCollection findGroupIdCollection() {
    return new GroupIdCollection(ixdedorCollideSWIGPINVOKE.GeometryRef_findGroupIdCollection(swigCPtr), true);
  }

  public ixdedor.Frame getFrame() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Affine matrices, vectors and quaternions are passed and returned directly, while EulerAngles
  /// and OrthoMatrix3x3 go by handle.
  /// </summary>
  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setTransform(swigCPtr, matrix);
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getLocalTransform(swigCPtr);
  }

  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setLocalTransform(swigCPtr, matrix);
  }

  public ixdedor.Vec3 getLocalPosition() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(ixdedor.Quat q) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// Unlike the quaternion overload, this one passes a handle and rethrows a pending native
  /// exception.
  /// </summary>
  public void setRotation(ixdedor.EulerAngles e) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Quat getLocalRotation() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(ixdedor.Quat q) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(ixdedor.EulerAngles e) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Frame getParentFrame() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native boolean result to the caller.
  /// </summary>
  public bool setParentFrame(ixdedor.Frame frame) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
  }

  public void setPosition(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getTransform(swigCPtr);
  }

  public ixdedor.Vec3 getPosition() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getPosition(swigCPtr);
  }

  public ixdedor.Quat getRotation() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getRotation(swigCPtr);
  }

  /// <summary>
  /// Adds a shape, with or without a local transform, and returns the native boolean result.
  /// </summary>
  public bool add(Shape shape, ixdedor.AffineMatrix4x4 localTransform) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), localTransform);
  }

  public bool add(Shape shape) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
  }

  public bool remove(Shape shape) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
  }

  /// <summary>
  /// Removes by index instead of by shape handle.
  /// </summary>
  public bool remove(uint index) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_remove__SWIG_1(swigCPtr, index);
  }

  /// <summary>
  /// Takes a wrapper from Shape's pool and reconfigures it as non-owning, as Assign does with
  /// GeometryRef; a zero pointer yields null.
  /// </summary>
  public Shape getShape() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_getShape__SWIG_0(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool setShape(Shape shape) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_setShape(swigCPtr, Shape.getCPtr(shape));
  }

  /// <summary>
  /// The vector is a non-owning view of native data.
  /// </summary>
  public ShapeRefVector getShapes() {
    return new ShapeRefVector(ixdedorCollideSWIGPINVOKE.GeometryRef_getShapes(swigCPtr), false);
  }

  public ixdedor.AffineMatrix4x4PtrVector getShapeTransforms() {
    return new ixdedor.AffineMatrix4x4PtrVector(ixdedorCollideSWIGPINVOKE.GeometryRef_getShapeTransforms(swigCPtr), false);
  }

  /// <summary>
  /// Replaces a shape chosen by index or by the old shape's handle, with or without a local
  /// transform, through four native entry points.
  /// </summary>
  public bool replace(uint shapeIndex, Shape newShape, ixdedor.AffineMatrix4x4 localTransform) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), localTransform);
  }

  public bool replace(uint shapeIndex, Shape newShape) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
  }

  public bool replace(Shape oldShape, Shape newShape, ixdedor.AffineMatrix4x4 localTransform) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), localTransform);
  }

  public bool replace(Shape oldShape, Shape newShape) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
  }

  public bool replaceShapeTransform(uint shapeIndex, ixdedor.AffineMatrix4x4 newTransform) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, newTransform);
  }

  public bool replaceShapeTransform(Shape shape, ixdedor.AffineMatrix4x4 newTransform) {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), newTransform);
  }

  /// <summary>
  /// The properties object is wrapped without ownership.
  /// </summary>
  public Geometry.MergeSplitProperties getMergeSplitProperties() {
    return new Geometry.MergeSplitProperties(ixdedorCollideSWIGPINVOKE.GeometryRef_getMergeSplitProperties__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Returns a non-owning Geometry, or null when the native side returns zero.
  /// </summary>
  public Geometry fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_fromSerializable(swigCPtr, SWIGTYPE_p_ixdedorStream__Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorStream__Serializable asSerializable() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorStream__Serializable(cPtr, false);
  }

  /// <summary>
  /// The Uuid is wrapped with ownership true, so the caller's wrapper releases it.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorCollideSWIGPINVOKE.GeometryRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// The class name is returned directly as a string, without the UTF-8 conversion that getName
  /// uses.
  /// </summary>
  public string getClassName() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The Uuid is passed by handle, and any native error is rethrown after the call.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Takes a reference with an extra pointer argument; the parameterless overload below passes only
  /// the handle.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload when it releases a referenced class.
  /// </summary>
  public void unreference() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native reference count as an int.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorCollideSWIGPINVOKE.GeometryRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorCollideSWIGPINVOKE.GeometryRef_getEnableUuidGeneration(swigCPtr);
  }
}

}

/*
 * Wraps a native collision geometry so managed code can drive it. Each method forwards to an
 * ixdedorCollideSWIGPINVOKE entry point with swigCPtr as the native object, then wraps any pointer
 * it gets back. The cMemoryOwn flag decides ownership. Public constructors and a few calls
 * (calculateInertia, findGroupIdCollection, getUuid) produce owning wrappers, while accessors for
 * objects held by the geometry return non-owning views, or null for a zero pointer. String calls
 * and some rotation and uuid setters check SWIGPendingException afterwards and rethrow the native
 * error as a managed exception. The nested MergeSplitProperties keeps its own ownership flag and
 * deletes its native object on disposal.
 */
namespace ixdedorCollide {

/// <summary>
/// Derives from ixdedor.Referenced, which holds a pointer to the same native object seen as the
/// base type; Geometry keeps its own typed pointer beside it.
/// </summary>
public class Geometry : ixdedor.Referenced {
  /// <summary>
  /// Native pointer to this object as a Geometry. HandleRef ties it to this wrapper, so the wrapper
  /// cannot be collected while a native call that received the handle is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by Geometry_SWIGUpcast,
  /// so both levels address one native object. With cMemoryOwn false the wrapper is only a view and
  /// Dispose never releases anything.
  /// </summary>
  public Geometry(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Geometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a Geometry that may be null to native calls. Null becomes a HandleRef
  /// holding IntPtr.Zero, so setEnableCollisions(null, true), for example, reaches the native side
  /// with a zero pointer instead of failing in managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Geometry obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object. The typed pointer is set first, then the base
  /// gets the upcast pointer, so both views stay in step; updating only one would send base calls
  /// and Geometry calls to different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Geometry_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on this makes concurrent Dispose calls see and clear ownership only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects are released by dropping a reference rather than by deletion.
      // swigCMemOwn is cleared before unreference, so a repeated Dispose finds no ownership and
      // releases nothing twice.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown here is caught and discarded, so disposal goes on
            // to base.Dispose.
            unreference();
          } catch (System.AccessViolationException io) {}
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Reached for released referenced objects and for non-owning wrappers alike.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The setter passes the event wrapper's pointer, which is zero when value is null. The getter
  /// returns a non-owning wrapper, or null when the stored pointer is zero.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t shapeChangeEvent {
    set {
      ixdedorCollideSWIGPINVOKE.Geometry_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_shapeChangeEvent_get(swigCPtr);
      return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorCollide__Geometry_p_t(cPtr, false);
    } 
  }

  /// <summary>
  /// The name is encoded to UTF-8 bytes before the call. A native error during construction is held
  /// as pending and rethrown here, after the wrapper has already been built.
  /// </summary>
  public Geometry(string name) : this(ixdedorCollideSWIGPINVOKE.new_Geometry__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper (true) around a new native geometry; disposing it releases the native object.
  /// </summary>
  public Geometry() : this(ixdedorCollideSWIGPINVOKE.new_Geometry__SWIG_1(), true) {
  }

  /// <summary>
  /// A null shape is passed as a zero pointer through Shape.getCPtr.
  /// </summary>
  public Geometry(Shape shape) : this(ixdedorCollideSWIGPINVOKE.new_Geometry__SWIG_2(Shape.getCPtr(shape)), true) {
  }

  /// <summary>
  /// Like the single-shape constructor, but also passes a local transform for that shape.
  /// </summary>
  public Geometry(Shape shape, ixdedor.AffineMatrix4x4 localShapeTransform) : this(ixdedorCollideSWIGPINVOKE.new_Geometry__SWIG_3(Shape.getCPtr(shape), localShapeTransform), true) {
  }

  /// <summary>
  /// The clone wrapper is non-owning (false), so disposing it does not release the cloned native
  /// object. Returns null when native returns zero.
  /// </summary>
  public Geometry clone() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_clone(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public long getId() {
    long ret = ixdedorCollideSWIGPINVOKE.Geometry_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Decodes the UTF-8 bytes from native. Unlike setName, it makes no pending-exception check.
  /// </summary>
  public string getName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.Geometry_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    ixdedorCollideSWIGPINVOKE.Geometry_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when native returns zero; otherwise a non-owning view, so disposing it leaves the body
  /// alone.
  /// </summary>
  public ixdedor.RigidBody getRigidBody() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getRigidBody__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public void setMaterial(ixdedor.Material material) {
    ixdedorCollideSWIGPINVOKE.Geometry_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  /// <summary>
  /// Non-owning view of the current material, or null when native returns zero.
  /// </summary>
  public ixdedor.Material getMaterial() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public void removeMaterial() {
    ixdedorCollideSWIGPINVOKE.Geometry_removeMaterial(swigCPtr);
  }

  public double calculateMass() {
    double ret = ixdedorCollideSWIGPINVOKE.Geometry_calculateMass(swigCPtr);
    return ret;
  }

  public double calculateVolume() {
    double ret = ixdedorCollideSWIGPINVOKE.Geometry_calculateVolume(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 calculateCenterOfMassOffset() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Geometry_calculateCenterOfMassOffset(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership (true), so the returned SPDMatrix3x3 releases its
  /// native storage when disposed. mass is passed through unchanged.
  /// </summary>
  public ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Geometry_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public void setEnable(bool flag) {
    ixdedorCollideSWIGPINVOKE.Geometry_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads through Geometry_getEnable, a different native entry point from the one isEnabled uses.
  /// </summary>
  public bool getEnable() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_getEnable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// In this overload pair and the group pairs below, the shorter form calls its own native entry
  /// point without the extra bool.
  /// </summary>
  public void setSensor(bool flag, bool generateContactData) {
    ixdedorCollideSWIGPINVOKE.Geometry_setSensor__SWIG_0(swigCPtr, flag, generateContactData);
  }

  public void setSensor(bool flag) {
    ixdedorCollideSWIGPINVOKE.Geometry_setSensor__SWIG_1(swigCPtr, flag);
  }

  public bool isSensor() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_isSensor(swigCPtr);
    return ret;
  }

  public bool isSensorGeneratingContactData() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_isSensorGeneratingContactData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Groups can be named by uint id or by string. The id overloads have no pending-exception check;
  /// the string overloads encode to UTF-8 and check afterwards.
  /// </summary>
  public void addGroup(uint id, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.Geometry_addGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
  }

  public void addGroup(uint id) {
    ixdedorCollideSWIGPINVOKE.Geometry_addGroup__SWIG_1(swigCPtr, id);
  }

  public void addGroup(string name, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.Geometry_addGroup__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name) {
    ixdedorCollideSWIGPINVOKE.Geometry_addGroup__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
  }

  public void removeGroup(uint id) {
    ixdedorCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_1(swigCPtr, id);
  }

  public void removeGroup(string name, bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name) {
    ixdedorCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups(bool forceContactUpdate) {
    ixdedorCollideSWIGPINVOKE.Geometry_removeAllGroups__SWIG_0(swigCPtr, forceContactUpdate);
  }

  public void removeAllGroups() {
    ixdedorCollideSWIGPINVOKE.Geometry_removeAllGroups__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The string overload below encodes the name and may rethrow a native error before returning its
  /// result.
  /// </summary>
  public bool hasGroup(uint id) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_0(swigCPtr, id);
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper. Unlike the pointer accessors above, it never returns null: a zero pointer
  /// still yields a wrapper.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getGroupSet() {
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorCollideSWIGPINVOKE.Geometry_getGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same pattern as getGroupSet: non-owning, and never null.
  /// </summary>
  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    SWIGTYPE_p_CollisionGroupManager__GroupIdHash ret = new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(ixdedorCollideSWIGPINVOKE.Geometry_getGroupIDs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Sets the flag for this pair of geometries only. The single-bool overload below sets the
  /// geometry-wide flag through a separate entry point.
  /// </summary>
  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    ixdedorCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
  }

  public bool getEnableCollisions(Geometry otherGeometry) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry));
    return ret;
  }

  public void setEnableCollisions(bool collide) {
    ixdedorCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_1(swigCPtr, collide);
  }

  public bool getEnableCollisions() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native answer for this pair; a null otherGeometry is passed as a zero pointer.
  /// </summary>
  public bool canCollide(Geometry otherGeometry) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can override it. This version calls native with the contact point's
  /// pointer and index, then rethrows any pending native exception.
  /// </summary>
  public virtual ixdedor.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    ixdedor.Vec3f ret = ixdedorCollideSWIGPINVOKE.Geometry_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the native bounding box, or null.
  /// </summary>
  public virtual BoundingAABB getBoundingVolume() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getBoundingVolume(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new BoundingAABB(cPtr, false);
  }

  /// <summary>
  /// Null when native returns zero. hasPropertyContainer checks presence through its own entry
  /// point.
  /// </summary>
  public ixdedor.PropertyContainer getPropertyContainer() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getPropertyContainer__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public void setPropertyContainer(ixdedor.PropertyContainer container) {
    ixdedorCollideSWIGPINVOKE.Geometry_setPropertyContainer(swigCPtr, ixdedor.PropertyContainer.getCPtr(container));
  }

  /// <summary>
  /// Non-owning Space view, or null when the geometry reports no space.
  /// </summary>
  public Space getSpace() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getSpace__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new Space(cPtr, false);
  }

  /// <summary>
  /// The result is always wrapped as a plain ixdedor.Referenced, not as a derived type. Non-owning,
  /// or null.
  /// </summary>
  public ixdedor.Referenced getCustomData() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getCustomData__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
  }

  public void setCustomData(ixdedor.Referenced data) {
    ixdedorCollideSWIGPINVOKE.Geometry_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(data));
  }

  /// <summary>
  /// Like getRigidBody but reads through a separate entry point; non-owning, or null.
  /// </summary>
  public ixdedor.RigidBody getOriginalBody() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getOriginalBody__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public void setSurfaceVelocity(ixdedor.Vec3f surfaceVelocity) {
    ixdedorCollideSWIGPINVOKE.Geometry_setSurfaceVelocity(swigCPtr, surfaceVelocity);
  }

  public ixdedor.Vec3f getSurfaceVelocity() {
    ixdedor.Vec3f ret = ixdedorCollideSWIGPINVOKE.Geometry_getSurfaceVelocity(swigCPtr);
    return ret;
  }

  public uint getSweepAndPruneIndex() {
    uint ret = ixdedorCollideSWIGPINVOKE.Geometry_getSweepAndPruneIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual; this version asks native to recompute the bounding volume.
  /// </summary>
  public virtual void updateBoundingVolume() {
    ixdedorCollideSWIGPINVOKE.Geometry_updateBoundingVolume(swigCPtr);
  }

  public virtual void shapeUpdated() {
    ixdedorCollideSWIGPINVOKE.Geometry_shapeUpdated(swigCPtr);
  }

  /// <summary>
  /// Owning wrapper: the returned collection is a native object that the wrapper releases when
  /// disposed.
  /// </summary>
  public GroupIdCollection findGroupIdCollection() {
    GroupIdCollection ret = new GroupIdCollection(ixdedorCollideSWIGPINVOKE.Geometry_findGroupIdCollection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning Frame view, or null.
  /// </summary>
  public ixdedor.Frame getFrame() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getFrame__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorCollideSWIGPINVOKE.Geometry_setTransform(swigCPtr, matrix);
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    ixdedor.AffineMatrix4x4 ret = ixdedorCollideSWIGPINVOKE.Geometry_getLocalTransform(swigCPtr);
    return ret;
  }

  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorCollideSWIGPINVOKE.Geometry_setLocalTransform(swigCPtr, matrix);
  }

  public ixdedor.Vec3 getLocalPosition() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Geometry_getLocalPosition(swigCPtr);
    return ret;
  }

  public void setLocalPosition(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    ixdedorCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(ixdedor.Quat q) {
    ixdedorCollideSWIGPINVOKE.Geometry_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// The Euler and matrix overloads pass object pointers and check for a pending native exception;
  /// the Quat overload passes q directly and checks nothing.
  /// </summary>
  public void setRotation(ixdedor.EulerAngles e) {
    ixdedorCollideSWIGPINVOKE.Geometry_setRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    ixdedorCollideSWIGPINVOKE.Geometry_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Quat getLocalRotation() {
    ixdedor.Quat ret = ixdedorCollideSWIGPINVOKE.Geometry_getLocalRotation(swigCPtr);
    return ret;
  }

  public void setLocalRotation(ixdedor.Quat q) {
    ixdedorCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// As with setRotation, only the Euler overload checks for a pending native exception.
  /// </summary>
  public void setLocalRotation(ixdedor.EulerAngles e) {
    ixdedorCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Frame getParentFrame() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native success flag; a null frame is passed as a zero pointer.
  /// </summary>
  public bool setParentFrame(ixdedor.Frame frame) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
    return ret;
  }

  public void setPosition(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.Geometry_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorCollideSWIGPINVOKE.Geometry_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    ixdedor.AffineMatrix4x4 ret = ixdedorCollideSWIGPINVOKE.Geometry_getTransform(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getPosition() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Geometry_getPosition(swigCPtr);
    return ret;
  }

  public ixdedor.Quat getRotation() {
    ixdedor.Quat ret = ixdedorCollideSWIGPINVOKE.Geometry_getRotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native bool result; the other overload adds the shape without a transform
  /// argument.
  /// </summary>
  public bool add(Shape shape, ixdedor.AffineMatrix4x4 localTransform) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), localTransform);
    return ret;
  }

  public bool add(Shape shape) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// Removes by shape pointer; remove(uint) below removes by index through a different entry point.
  /// </summary>
  public bool remove(Shape shape) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// Instead of allocating, takes a Shape from Shape.GetObjectPool and repoints it at cPtr without
  /// ownership. A zero pointer gives null, and the ?. then skips the reconfigure call.
  /// </summary>
  public Shape getShape() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_getShape__SWIG_0(swigCPtr);
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public bool setShape(Shape shape) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_setShape(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  public bool remove(uint index) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_remove__SWIG_1(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the native shape vector; it is never null.
  /// </summary>
  public ShapeRefVector getShapes() {
    ShapeRefVector ret = new ShapeRefVector(ixdedorCollideSWIGPINVOKE.Geometry_getShapes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Non-owning, never null, like getShapes.
  /// </summary>
  public ixdedor.AffineMatrix4x4PtrVector getShapeTransforms() {
    ixdedor.AffineMatrix4x4PtrVector ret = new ixdedor.AffineMatrix4x4PtrVector(ixdedorCollideSWIGPINVOKE.Geometry_getShapeTransforms(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The replace overloads select the target by index or by old shape, with or without a new
  /// transform. Each returns the native bool.
  /// </summary>
  public bool replace(uint shapeIndex, Shape newShape, ixdedor.AffineMatrix4x4 localTransform) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), localTransform);
    return ret;
  }

  public bool replace(uint shapeIndex, Shape newShape) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape, ixdedor.AffineMatrix4x4 localTransform) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), localTransform);
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
    return ret;
  }

  /// <summary>
  /// Replaces only the transform, choosing the shape by index here and by shape pointer in the next
  /// overload.
  /// </summary>
  public bool replaceShapeTransform(uint shapeIndex, ixdedor.AffineMatrix4x4 newTransform) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, newTransform);
    return ret;
  }

  public bool replaceShapeTransform(Shape shape, ixdedor.AffineMatrix4x4 newTransform) {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), newTransform);
    return ret;
  }

  /// <summary>
  /// Non-owning view of this geometry's properties. Its setters act on the native object the
  /// pointer addresses, and disposing the wrapper never deletes it.
  /// </summary>
  public Geometry.MergeSplitProperties getMergeSplitProperties() {
    Geometry.MergeSplitProperties ret = new Geometry.MergeSplitProperties(ixdedorCollideSWIGPINVOKE.Geometry_getMergeSplitProperties__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Static: turns a serializable pointer into a non-owning Geometry, or null when native returns
  /// zero.
  /// </summary>
  public static Geometry fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable.getCPtr(obj));
    return (cPtr == System.IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  /// <summary>
  /// Non-owning wrapper, or null when native returns zero.
  /// </summary>
  public SWIGTYPE_p_ixdedorStream__Serializable asSerializable() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Geometry_asSerializable(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorStream__Serializable(cPtr, false);
  }

  /// <summary>
  /// Owning Uuid wrapper; it releases its native storage when disposed.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCollideSWIGPINVOKE.Geometry_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorCollideSWIGPINVOKE.Geometry_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native string is returned as marshalled, with no UTF-8 conversion, unlike getName.
  /// </summary>
  public string getClassName() {
    string ret = ixdedorCollideSWIGPINVOKE.Geometry_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorCollideSWIGPINVOKE.Geometry_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Passes the Uuid's pointer and rethrows any pending native exception.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorCollideSWIGPINVOKE.Geometry_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorCollideSWIGPINVOKE.Geometry_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nested wrapper around a native properties object. It passes false to CSBase and keeps its own
  /// pointer and ownership flag instead of sharing Geometry's.
  /// </summary>
  public class MergeSplitProperties : ixdedor.CSBase, System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag for this wrapper only; Dispose checks and clears it.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// With cMemoryOwn true, Dispose deletes the native object; views from getMergeSplitProperties
    /// pass false.
    /// </summary>
    public MergeSplitProperties(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(Geometry.MergeSplitProperties obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Only the pointer changes; ownership keeps its previous value.
    /// </summary>
    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Finalizer path: calls Dispose(false) if Dispose() was never called.
    /// </summary>
    ~MergeSplitProperties() {
      Dispose(false);
    }

    /// <summary>
    /// After explicit disposal, SuppressFinalize stops the finalizer from running Dispose a second
    /// time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same shape as Geometry.Dispose, but the non-referenced owned path deletes the native object
    /// through delete_Geometry_MergeSplitProperties. Ownership is cleared before release, so a
    /// second call is a no-op.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException io) {}
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_Geometry_MergeSplitProperties(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Creates a standalone native properties object owned by this wrapper.
    /// </summary>
    public MergeSplitProperties() : this(ixdedorCollideSWIGPINVOKE.new_Geometry_MergeSplitProperties(), true) {
    }

    /// <summary>
    /// The split, merge and force-split-in-pre-step flags below each have a setter and getter that
    /// read or write the native object directly.
    /// </summary>
    public void setEnableSplit(bool flag) {
      ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableSplit(swigCPtr, flag);
    }

    public bool getEnableSplit() {
      bool ret = ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableSplit(swigCPtr);
      return ret;
    }

    public void setEnableMerge(bool flag) {
      ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableMerge(swigCPtr, flag);
    }

    public bool getEnableMerge() {
      bool ret = ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableMerge(swigCPtr);
      return ret;
    }

    public void setForceSplitInPreStep(bool flag) {
      ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setForceSplitInPreStep(swigCPtr, flag);
    }

    public bool getForceSplitInPreStep() {
      bool ret = ixdedorCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getForceSplitInPreStep(swigCPtr);
      return ret;
    }
  }
}
}

/*
 * Wraps a native reference-counted shape handle for managed code. Each method forwards its own
 * native pointer, plus any argument pointers, to a matching ixdedorCollideSWIGPINVOKE entry point
 * and turns the result into a managed value. Whether disposal releases the native object depends
 * on the swigCMemOwn flag, which is set by a constructor or by ReconfigurePooledObject. Returned
 * shapes, groups and casts are not created with new; they are fetched from their type's ObjectPool
 * and pointed at the native address as non-owning views. ClearObjectForPool and ReturnToPool
 * detach a wrapper and hand it back for reuse, and Dispose and ClearObjectForPool share one lock
 * on the instance.
 */
namespace ixdedorCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class ShapeRef : global::ixdedor.CSBase, global::ixdedor.IPoolable {
  /// <summary>
  /// Native address of the wrapped reference, kept in a HandleRef so this wrapper stays reachable
  /// for the duration of each P/Invoke call; a zero handle means the wrapper is detached.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object. The public constructors below
  /// pass true; views over memory owned elsewhere pass false.
  /// </summary>
  public ShapeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing, and that zero pointer is what the
  /// native call then receives.
  /// </summary>
  public static HandleRef getCPtr(ShapeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the address and leaves ownership as it is, so callers set swigCMemOwn
  /// themselves, as ReconfigurePooledObject does before calling this.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path: Dispose(false) releases the native object only if this wrapper still owns it.
  /// </summary>
  ~ShapeRef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose the finalizer is suppressed, and the cleared ownership flag keeps a
  /// later Dispose call from releasing a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; every release path
  /// clears it before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>Dispose the CSBase object</summary>
  /// <param name="disposing">True if called by the Dispose() method on
  /// this object, false if called by the Finalizer.</param>
  protected virtual void Dispose(bool disposing) {
    lock(this) {

      // For types the base reports as referenced classes, disposal drops one native reference
      // through unreference instead of deleting the object.
      if( isReferencedClass() )
      {
                if( swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero) )
        {
                        swigCMemOwn = false;
          try{
            // An AccessViolationException from the native unreference is caught and discarded, so
            // this path does not throw out of Dispose or the finalizer.
            unreference();
          }
          catch( global::System.AccessViolationException ) {
          }
        }
      }
      else {
                // Otherwise an owned, non-zero pointer is deleted outright; a non-owning view or a
                // detached wrapper does nothing here.
                if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
                        swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ShapeRef(swigCPtr);
        }
      }
    }
  }

    /// <summary>
    /// Every ShapeRef wrapper handed out by the getters here and in ShapeRefVector comes from this
    /// single shared pool instance.
    /// </summary>
    public static global::ixdedor.ObjectPool<ShapeRef> GetObjectPool() {
        return global::ixdedor.ObjectPool<ShapeRef>.Instance;
    }

    /// <summary>
    /// Remove all the dependencies to native objects.
    /// After called, this object is useless.
    /// Intended only for ObjectPool operation.
    /// </summary>
    public  bool ClearObjectForPool() {
      // Returns true when any native pointer was attached, owned or not. For example, a view made
      // by Assign with owner false returns true without any delete, while a wrapper that is
      // already cleared returns false.
      bool owned = false;
      lock(this) {
        if( swigCPtr.Handle != IntPtr.Zero ) {

          // Only an owning wrapper deletes the native object here; unlike Dispose, this path
          // always deletes directly and never goes through unreference.
          if( swigCMemOwn ) {
            swigCMemOwn = false;
            ixdedorCollideSWIGPINVOKE.delete_ShapeRef(swigCPtr);
          }

          // Break all references.
          owned = true;
          // Zeroing the handle also drops the HandleRef's link to this wrapper, leaving it
          // detached until ReconfigurePooledObject attaches a new address.
          swigCPtr = new HandleRef(null,IntPtr.Zero);
        }
      }
      return owned;
    }

    /// <summary>
    /// Set this object into a state where it is collectable by the garbage collector.
    /// After calling this method, this object is non-functional.
    /// Intended only for ObjectPool operation.
    /// </summary>
    public void ReturnToPool() {
      // Only a wrapper that actually held a pointer goes back to the pool. A second call finds a
      // zero handle, gets false and returns nothing to the pool.
      if( ClearObjectForPool() ) {
        GetObjectPool().ReturnToPool( this );
      }
    }
    /// <summary>
    /// Reconfigure this object to point to a another memory address, usually
    /// pointing to a memory address of an off-heap object.
    /// </summary>
    public  void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
      // Sets ownership, then the address, without taking the lock and without releasing any
      // previous pointer, so it is meant for a wrapper already cleared for the pool.
      swigCMemOwn =  owner;
      ReconfigureSwigPointer(ptr);
    }

  /// <summary>
  /// Owning wrapper around a new native reference from the default native constructor.
  /// </summary>
  public ShapeRef() : this(ixdedorCollideSWIGPINVOKE.new_ShapeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Owning wrapper around a new native reference built from the given shape's pointer; a null
  /// shape passes a zero pointer.
  /// </summary>
  public ShapeRef(Shape ptr) : this(ixdedorCollideSWIGPINVOKE.new_ShapeRef__SWIG_1(Shape.getCPtr(ptr)), true) {
  }

  public ShapeRef(ShapeRef rp) : this(ixdedorCollideSWIGPINVOKE.new_ShapeRef__SWIG_2(ShapeRef.getCPtr(rp)), true) {
    // The native layer records a failure as a pending exception instead of throwing across the
    // boundary; this check rethrows it in managed code right after the call. The same check
    // follows other native calls in this file.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment changes this reference and returns a pointer. A non-zero result comes
  /// back as a pooled wrapper that does not own it, and a zero result gives null.
  /// </summary>
  public ShapeRef Assign(ShapeRef rp) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_0(swigCPtr, ShapeRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeRef ret = null;
    if( cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  public ShapeRef Assign(Shape ptr) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_Assign__SWIG_1(swigCPtr, Shape.getCPtr(ptr));
    ShapeRef ret = null;
    if( cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  public bool LessThan(ShapeRef rp) {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_LessThan(swigCPtr, ShapeRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__, get, release, clone, asGroup and the as... casts below share one pattern:
  /// a zero native pointer gives null, and any other pointer is placed in a wrapper taken from the
  /// target type's pool and marked non-owning, so disposing it does not free the shape.
  /// </summary>
  public Shape __ref__() 
  {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef___ref__(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Shape __deref__() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef___deref__(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Shape get() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_get(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_isValid(swigCPtr);
    return ret;
  }

  public Shape release() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_release(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public void forceClear() {
    ixdedorCollideSWIGPINVOKE.ShapeRef_forceClear(swigCPtr);
  }

  public void swap(ShapeRef rp) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_swap(swigCPtr, ShapeRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getTypeName(byte type) {
    string ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_0(swigCPtr, type);
    return ret;
  }

  public string getTypeName() {
    string ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getTypeName__SWIG_1(swigCPtr);
    return ret;
  }

  public Shape clone() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_clone(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public byte getType() {
    byte ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getType(swigCPtr);
    return ret;
  }

  public bool isGroup() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_isGroup(swigCPtr);
    return ret;
  }

  public ShapeGroup asGroup() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asGroup__SWIG_0(swigCPtr);
    ShapeGroup ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    // The returned box wraps native memory as non-owning, as does updateBoundingVolume, so
    // disposing it does not release that memory.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeRef_getBoundingVolume(swigCPtr), false);
    return ret;
  }

  public bool hasSupportFunction() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_hasSupportFunction(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public ixdedor.Vec3 getCenter() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getCenter(swigCPtr);
    return ret;
  }

  public double getVolume() {
    double ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getVolume(swigCPtr);
    return ret;
  }

  public ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia matrix is wrapped as owning, so disposing it frees the native result.
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.ShapeRef_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public void propagateTransform(ixdedor.AffineMatrix4x4 transform) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_propagateTransform(swigCPtr, transform);
  }

  public BoundingAABB updateBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeRef_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public BoundingAABB calculateLocalBound() {
    // Owned result: disposing the returned box releases its native memory, unlike
    // getBoundingVolume and updateBoundingVolume.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeRef_calculateLocalBound(swigCPtr), true);
    return ret;
  }

  public double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = ixdedorCollideSWIGPINVOKE.ShapeRef_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_getGeometry__SWIG_0(swigCPtr);
    // The Geometry, RenderData and serializable getters create a fresh non-owning wrapper with new
    // rather than drawing from a pool, and they return null for a zero pointer.
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    ixdedor.AffineMatrix4x4 ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getTransform(swigCPtr);
    return ret;
  }

  public BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, BoundingAABB localBound) {
    // The result is owned by the returned wrapper; localBound is passed as a pointer, and a null
    // bound becomes a zero pointer.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeRef_calculateBound(swigCPtr, transform, BoundingAABB.getCPtr(localBound)), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    uint ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getModifiedCount(swigCPtr);
    return ret;
  }

  public void setRenderData(RenderData renderData) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public RenderData getRenderData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_getRenderData(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    return ret;
  }

  public Shape asShape() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asShape(swigCPtr);
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Box asBox() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asBox(swigCPtr);
    Box ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Box.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Capsule asCapsule() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asCapsule(swigCPtr);
    Capsule ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Capsule.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Cylinder asCylinder() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asCylinder(swigCPtr);
    Cylinder ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Cylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asHollowCylinder(swigCPtr);
    HollowCylinder ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = HollowCylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Cone asCone() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asCone(swigCPtr);
    Cone ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Cone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public HollowCone asHollowCone() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asHollowCone(swigCPtr);
    HollowCone ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = HollowCone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Line asLine() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asLine(swigCPtr);
    Line ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Line.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Mesh asMesh() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asMesh(swigCPtr);
    Mesh ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Mesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Trimesh asTrimesh() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asTrimesh(swigCPtr);
    Trimesh ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Convex asConvex() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asConvex(swigCPtr);
    Convex ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public HeightField asHeightField() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asHeightField(swigCPtr);
    HeightField ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Plane asPlane() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asPlane(swigCPtr);
    Plane ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Plane.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public ShapeGroup asShapeGroup() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asShapeGroup(swigCPtr);
    ShapeGroup ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Sphere asSphere() {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asSphere(swigCPtr);
    Sphere ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Sphere.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public Shape fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    IntPtr ownerPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_fromSerializable(swigCPtr, SWIGTYPE_p_ixdedorStream__Serializable.getCPtr(obj));
    Shape ret = null;
    if( ownerPtr != IntPtr.Zero)
    {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( ownerPtr, false );
    }
    return ret;
  }

  public SWIGTYPE_p_ixdedorStream__Serializable asSerializable() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRef_asSerializable(swigCPtr);
    SWIGTYPE_p_ixdedorStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorStream__Serializable(cPtr, false);
    return ret;
  }

  public ixdedor.Uuid getUuid() {
    // Each call creates a separate owning wrapper, whose disposal frees its native UUID.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCollideSWIGPINVOKE.ShapeRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getEnableSerialization(swigCPtr);
    return ret;
  }


  /// <summary>
  /// The parameterless unreference is the call Dispose makes for referenced classes, so an owning
  /// wrapper still issues that unreference when disposed, in addition to any calls made here.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorCollideSWIGPINVOKE.ShapeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorCollideSWIGPINVOKE.ShapeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorCollideSWIGPINVOKE.ShapeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorCollideSWIGPINVOKE.ShapeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorCollideSWIGPINVOKE.ShapeRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native collision shape and exposes its type, geometry queries (support point, center,
 * volume, inertia, bounds), transform, render data, serialization identity and casts to concrete
 * shape kinds. Wrappers for shapes returned from native code are not allocated fresh: they are
 * taken from a shared ObjectPool for their type and retargeted through ReconfigurePooledObject as
 * non-owning views. ReturnToPool detaches such a wrapper and hands it back to the pool. Each
 * wrapper keeps its own Shape pointer in swigCPtr beside the base's upcast pointer, and
 * ReconfigureSwigPointer updates both. Returned bounds, inertia matrices and UUIDs are new wrapper
 * objects whose ownership flag differs from call to call.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Shape : ixdedor.Referenced, ixdedor.IPoolable {
  /// <summary>
  /// Holds the Shape pointer; the base class holds the upcast pointer. Subclasses hide this field
  /// with their own in the same way.
  /// </summary>
  internal new HandleRef swigCPtr;

  public Shape(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Shape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Shape_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is cleared before release, so a repeat Dispose does nothing. Non-referenced
  /// owning wrappers throw, as in the other wrappers.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Members take the values 0 to 13 in order (e.g. SPHERE is 6), and NUM_TYPES is 14.
  /// </summary>
  public enum Type {
    GROUP,
    BOX,
    CAPSULE,
    CYLINDER,
    LINE,
    PLANE,
    SPHERE,
    TRIMESH,
    HEIGHT_FIELD,
    CONVEX,
    WIRE_SHAPE,
    CONE,
    HOLLOW_CONE,
    HOLLOW_CYLINDER,

    NUM_TYPES,
  }

  /// <summary>
  /// Returns the pool's Instance for Shape. Subclasses such as ShapeGroup call their own
  /// GetObjectPool with their own type argument.
  /// </summary>
  public static ixdedor.ObjectPool<Shape> GetObjectPool() {
    return ixdedor.ObjectPool<Shape>.Instance;
  }

  /// <summary>
  /// Detaches the wrapper for reuse by releasing any owned reference and then zeroing the handle.
  /// The result tells whether anything was cleared. A wrapper returned twice yields true the first
  /// time and false the second, because the handle is already IntPtr.Zero.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before unreference, inside the same lock Dispose takes, so the two
          // cannot both release the reference.
          swigCMemOwn = false;
          unreference();
        }
        cleared = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleared;
  }

  public void ReturnToPool() {
    // Only a wrapper that was actually cleared goes back to the pool, so returning the same object
    // twice adds it to the pool only once.
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // The ownership flag is set first. The call below then points both the Shape handle and the
    // base handle at ptr.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public static string getTypeName(byte type) {
    return ixdedorCollideSWIGPINVOKE.Shape_getTypeName__SWIG_0(type);
  }

  public virtual Shape clone() {
    // The clone is wrapped as non-owning (false), so returning or disposing this wrapper does not
    // release the native clone. A zero pointer gives null.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public string getTypeName() {
    // Instance counterpart of the static getTypeName, which takes a raw type byte.
    return ixdedorCollideSWIGPINVOKE.Shape_getTypeName__SWIG_1(swigCPtr);
  }

  public byte getType() {
    return ixdedorCollideSWIGPINVOKE.Shape_getType(swigCPtr);
  }

  public bool isGroup() {
    return ixdedorCollideSWIGPINVOKE.Shape_isGroup(swigCPtr);
  }

  public ShapeGroup asGroup() {
    // Returns null when native code yields no group pointer. Otherwise it returns a pooled,
    // non-owning ShapeGroup view of the same native object.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asGroup__SWIG_0(swigCPtr);
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    // This wrapper does not own the box (false). calculateLocalBound and calculateBound pass true
    // and own theirs.
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Shape_getBoundingVolume(swigCPtr), false);
  }

  public virtual bool hasSupportFunction() {
    return ixdedorCollideSWIGPINVOKE.Shape_hasSupportFunction(swigCPtr);
  }

  public virtual ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    return ixdedorCollideSWIGPINVOKE.Shape_getSupportPoint(swigCPtr, supportDirection);
  }

  public virtual ixdedor.Vec3 getCenter() {
    return ixdedorCollideSWIGPINVOKE.Shape_getCenter(swigCPtr);
  }

  public virtual double getVolume() {
    return ixdedorCollideSWIGPINVOKE.Shape_getVolume(swigCPtr);
  }

  public virtual ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia for the given mass comes back as an owning SPDMatrix3x3 wrapper.
    return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Shape_calculateInertia(swigCPtr, mass), true);
  }

  public virtual void propagateTransform(ixdedor.AffineMatrix4x4 transform) {
    ixdedorCollideSWIGPINVOKE.Shape_propagateTransform(swigCPtr, transform);
  }

  /// <summary>
  /// Virtual, so ShapeGroup routes this to its own native entry point. The returned wrapper does
  /// not own the box.
  /// </summary>
  public virtual BoundingAABB updateBoundingVolume() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Shape_updateBoundingVolume(swigCPtr), false);
  }

  public virtual BoundingAABB calculateLocalBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Shape_calculateLocalBound(swigCPtr), true);
  }

  public virtual double calculateBoundingRadius(BoundingAABB localAABB) {
    // A null localAABB becomes a zero pointer through getCPtr. Any native error is rethrown after
    // the call.
    double ret = ixdedorCollideSWIGPINVOKE.Shape_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_getGeometry__SWIG_0(swigCPtr);
    // Not pooled: each call allocates a fresh non-owning Geometry wrapper, or returns null for a
    // zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return ixdedorCollideSWIGPINVOKE.Shape_getTransform(swigCPtr);
  }

  public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, BoundingAABB localBound) {
    // Static: combines a transform with a local bound in native code and returns an owned result.
    // The pending-exception check runs after the result wrapper is built.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Shape_calculateBound(transform, BoundingAABB.getCPtr(localBound)), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    return ixdedorCollideSWIGPINVOKE.Shape_getModifiedCount(swigCPtr);
  }

  public virtual void setRenderData(RenderData renderData) {
    // A null renderData is passed as a zero pointer through getCPtr.
    ixdedorCollideSWIGPINVOKE.Shape_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public RenderData getRenderData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_getRenderData(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
  }

  public Shape asShape() {
    // Every as- method below follows one pattern. It asks native code for a typed pointer, returns
    // null when that pointer is zero, and otherwise fills a non-owning wrapper from that type's
    // pool.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asShape(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Box asBox() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asBox(swigCPtr);
    Box ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Box.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Capsule asCapsule() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asCapsule(swigCPtr);
    Capsule ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Capsule.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cylinder asCylinder() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asCylinder(swigCPtr);
    Cylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asHollowCylinder(swigCPtr);
    HollowCylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cone asCone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asCone(swigCPtr);
    Cone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCone asHollowCone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asHollowCone(swigCPtr);
    HollowCone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Line asLine() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asLine(swigCPtr);
    Line ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Line.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Mesh asMesh() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asMesh(swigCPtr);
    Mesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Mesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Trimesh asTrimesh() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asTrimesh(swigCPtr);
    Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex asConvex() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asConvex(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HeightField asHeightField() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asHeightField(swigCPtr);
    HeightField ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Plane asPlane() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asPlane(swigCPtr);
    Plane ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Plane.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ShapeGroup asShapeGroup() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asShapeGroup(swigCPtr);
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Sphere asSphere() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asSphere(swigCPtr);
    Sphere ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Sphere.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static Shape fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    // Static: wraps the Shape pointer that native code derives from obj, or returns null when that
    // pointer is zero. The result is pooled and non-owning.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable.getCPtr(obj));
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_ixdedorStream__Serializable asSerializable() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Shape_asSerializable(swigCPtr);
    // Not pooled: allocates a fresh non-owning wrapper, or returns null for a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorStream__Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The Uuid wrapper owns its result (true), unlike the non-owning views returned elsewhere in
    // this class.
    return new ixdedor.Uuid(ixdedorCollideSWIGPINVOKE.Shape_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorCollideSWIGPINVOKE.Shape_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorCollideSWIGPINVOKE.Shape_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorCollideSWIGPINVOKE.Shape_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // Checks for a pending native exception after passing the uuid's handle; a null uuid becomes a
    // zero pointer.
    ixdedorCollideSWIGPINVOKE.Shape_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorCollideSWIGPINVOKE.Shape_getEnableSerialization(swigCPtr);
  }

}

}

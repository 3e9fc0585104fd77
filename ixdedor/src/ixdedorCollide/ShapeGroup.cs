/*
 * Wraps a native group shape that holds child shapes, each paired with a transform and addressed
 * by an unsigned index. Children are added, removed, replaced and read either by index or by Shape
 * handle. Inertia, volume, center, bounds, transform propagation, render data and cloning go to
 * group-specific native entry points through overrides of Shape's virtual methods. Pooling and
 * pointer handling follow Shape's pattern but hide Shape's members instead of overriding them.
 * Along the ReconfigureSwigPointer chain, the group's own handle and Shape's handle are each
 * updated in turn.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class ShapeGroup : Shape, ixdedor.IPoolable {
  /// <summary>
  /// Holds the ShapeGroup pointer. Shape.swigCPtr holds the upcast Shape pointer that the inherited
  /// Shape methods use.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ShapeGroup(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.ShapeGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // Sets this handle first, then passes the upcast pointer to Shape's version, which updates
    // Shape's handle and the base's.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.ShapeGroup_SWIGUpcast(cPtr));
  }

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

  public static ixdedor.ObjectPool<ShapeGroup> GetObjectPool() {
    return ixdedor.ObjectPool<ShapeGroup>.Instance;
  }

  /// <summary>
  /// Hides Shape.ClearObjectForPool, so which version runs depends on the static type of the
  /// reference. This version zeroes only the ShapeGroup handle.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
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
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Because ReconfigureSwigPointer is hidden, not overridden, this call binds to ShapeGroup's
    // version and so reaches every handle in the chain.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates an empty native group owned by this wrapper.
  /// </summary>
  public ShapeGroup() : this(ixdedorCollideSWIGPINVOKE.new_ShapeGroup(), true) {
  }

  public override Shape clone() {
    // The copy comes back from Shape's pool as a plain non-owning Shape. Calling asGroup on it
    // gives a ShapeGroup view.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeGroup_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void addChild(Shape shape, ixdedor.AffineMatrix4x4 transform) {
    // Shape.getCPtr passes the child's Shape-level handle, so a null shape becomes a zero pointer.
    // The overload without a transform uses a separate native entry point.
    ixdedorCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_0(swigCPtr, Shape.getCPtr(shape), transform);
  }

  public void addChild(Shape shape) {
    ixdedorCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_1(swigCPtr, Shape.getCPtr(shape));
  }

  public void removeChild(Shape shape) {
    ixdedorCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_0(swigCPtr, Shape.getCPtr(shape));
  }

  public void removeChild(uint index) {
    // Removes by index, in the same index space as getNumChildren, getChild and getChildTransform.
    ixdedorCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_1(swigCPtr, index);
  }

  public override void setRenderData(RenderData renderData) {
    ixdedorCollideSWIGPINVOKE.ShapeGroup_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public uint getNumChildren() {
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_getNumChildren(swigCPtr);
  }

  public Shape getChild(uint index) {
    // Each call hands out a pooled, non-owning Shape wrapper, or null for a zero pointer. The as-
    // methods reach its concrete type.
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeGroup_getChild__SWIG_0(swigCPtr, index);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.AffineMatrix4x4 getChildTransform(uint index) {
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_getChildTransform(swigCPtr, index);
  }

  public bool setChildTransform(uint childIndex, ixdedor.AffineMatrix4x4 transform) {
    // The bool is returned straight from native code; the wrapper does not check the index.
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_setChildTransform(swigCPtr, childIndex, transform);
  }

  public ShapeRefVector getChildren() {
    // Both list accessors return non-owning views of native data (false).
    return new ShapeRefVector(ixdedorCollideSWIGPINVOKE.ShapeGroup_getChildren(swigCPtr), false);
  }

  public ixdedor.AffineMatrix4x4Vector getChildTransforms() {
    return new ixdedor.AffineMatrix4x4Vector(ixdedorCollideSWIGPINVOKE.ShapeGroup_getChildTransforms(swigCPtr), false);
  }

  public bool replaceChild(uint childIndex, Shape newChild, ixdedor.AffineMatrix4x4 transform) {
    // Same pointer handling as addChild. The overload without a transform calls a separate native
    // entry point.
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_0(swigCPtr, childIndex, Shape.getCPtr(newChild), transform);
  }

  public bool replaceChild(uint childIndex, Shape newChild) {
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_1(swigCPtr, childIndex, Shape.getCPtr(newChild));
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    // The overrides from here on route Shape's virtual queries to group-specific native code, so a
    // ShapeGroup held through a Shape reference still uses them.
    return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.ShapeGroup_calculateInertia(swigCPtr, mass), true);
  }

  public override double getVolume() {
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_getVolume(swigCPtr);
  }

  public override ixdedor.Vec3 getCenter() {
    return ixdedorCollideSWIGPINVOKE.ShapeGroup_getCenter(swigCPtr);
  }

  public override BoundingAABB updateBoundingVolume() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeGroup_updateBoundingVolume(swigCPtr), false);
  }

  public override BoundingAABB calculateLocalBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.ShapeGroup_calculateLocalBound(swigCPtr), true);
  }

  public override void propagateTransform(ixdedor.AffineMatrix4x4 transform) {
    ixdedorCollideSWIGPINVOKE.ShapeGroup_propagateTransform(swigCPtr, transform);
  }

}

}

/*
 * Wraps a native line segment shape defined by two points, with setters for either point or both
 * at once. Its volume, support point, inertia and bounds all come from native calls on swigCPtr. A
 * static helper computes the bound of a segment under a transform without needing an instance.
 * Pool handling matches the other shapes: clear the native link, return the wrapper to the pool,
 * then reconfigure it with a new pointer.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Line : Shape, ixdedor.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// Line_SWIGUpcast turns the pointer into the form the base Shape uses, while swigCPtr keeps the
  /// form that the Line_ entry points expect.
  /// </summary>
  public Line(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Line_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Line obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method instead of overriding it, so both pointers are refreshed only when the
  /// call is made on a Line reference.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Line_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn first means a repeated Dispose will not call unreference a second
        // time.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // Happens if we are shutting down and IXDEDOR Garbage Collector has been destroyed.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<Line> GetObjectPool()
  {
    return ixdedor.ObjectPool<Line>.Instance;
  }

  public bool ClearObjectForPool()
  {
    bool cleared = false;
    lock(this) {
      // Only a non-zero handle counts as cleared, which keeps ReturnToPool from adding a wrapper
      // that is already pooled.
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

  public void ReturnToPool()
  {
    if (ClearObjectForPool())
    {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    this.swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates the native segment from p1 and p2 and takes ownership of it.
  /// </summary>
  public Line(ixdedor.Vec3 p1, ixdedor.Vec3 p2) : this(ixdedorCollideSWIGPINVOKE.new_Line(p1, p2), true) {
  }

  public override double getVolume() {
    double ret = ixdedorCollideSWIGPINVOKE.Line_getVolume(swigCPtr);
    return ret;
  }

  public void setFirstPoint(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.Line_setFirstPoint(swigCPtr, p);
  }

  public void setSecondPoint(ixdedor.Vec3 p) {
    ixdedorCollideSWIGPINVOKE.Line_setSecondPoint(swigCPtr, p);
  }

  /// <summary>
  /// Sets both endpoints in one native call, instead of calling setFirstPoint and then
  /// setSecondPoint.
  /// </summary>
  public void set(ixdedor.Vec3 p1, ixdedor.Vec3 p2) {
    ixdedorCollideSWIGPINVOKE.Line_set(swigCPtr, p1, p2);
  }

  public ixdedor.Vec3 getFirstPoint() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Line_getFirstPoint(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getSecondPoint() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Line_getSecondPoint(swigCPtr);
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = ixdedorCollideSWIGPINVOKE.Line_hasSupportFunction(swigCPtr);
    return ret;
  }

  public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Line_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Line_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Passes false as the ownership flag, unlike calculateLocalBound and calculateBound, which
    // pass true.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Line_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Line_calculateLocalBound(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it takes the transform and both points directly and reads no instance state; the
  /// returned bound is owned by its wrapper.
  /// </summary>
  public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, ixdedor.Vec3 firstPoint, ixdedor.Vec3 secondPoint) {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Line_calculateBound(transform, firstPoint, secondPoint), true);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr getEntity() {
    // Wraps the native entity pointer with ownership true.
    SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr ret = new SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr(ixdedorCollideSWIGPINVOKE.Line_getEntity(swigCPtr), true);
    return ret;
  }

}

}

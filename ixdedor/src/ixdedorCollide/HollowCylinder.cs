/*
 * Wraps a native hollow cylinder collision shape described by radius, height and wall thickness.
 * Every accessor and geometry query forwards swigCPtr to the matching native entry point. Pooling
 * works as for the other shapes: ClearObjectForPool releases an owned native object and zeroes the
 * handle, ReturnToPool returns the wrapper only when that clearing happened, and
 * ReconfigurePooledObject binds a new pointer and ownership flag.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class HollowCylinder : Shape, ixdedor.IPoolable {
  /// <summary>
  /// Holds the pointer before the HollowCylinder_SWIGUpcast conversion; the base Shape keeps the
  /// converted form.
  /// </summary>
  private HandleRef swigCPtr;

  public HollowCylinder(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.HollowCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HollowCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.HollowCylinder_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locks the same object as ClearObjectForPool, so a dispose and a pool clear on one wrapper
  /// cannot interleave.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // A release happens only when this wrapper owns the native object and the handle has not
        // been cleared, so disposing a pooled, cleared wrapper does nothing here.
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
        // Without reference counting, an owning wrapper throws MethodAccessException after
        // dropping ownership, and the base dispose below is skipped.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<HollowCylinder> GetObjectPool()
  {
    return ixdedor.ObjectPool<HollowCylinder>.Instance;
  }

  public bool ClearObjectForPool()
  {
    bool cleared = false;
    lock(this) {
      // A zero handle means the wrapper was already cleared, so the method returns false and
      // leaves the pool untouched.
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
  /// The new native cylinder is owned by this wrapper, because true is passed as cMemoryOwn.
  /// </summary>
  public HollowCylinder(double radius, double height, double thickness) : this(ixdedorCollideSWIGPINVOKE.new_HollowCylinder(radius, height, thickness), true) {
  }

  public double getRadius() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_getRadius(swigCPtr);
    return ret;
  }

  public double getHeight() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_getHeight(swigCPtr);
    return ret;
  }

  public double getThickness() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_getThickness(swigCPtr);
    return ret;
  }

  public void set(double radius, double height, double thickness) {
    ixdedorCollideSWIGPINVOKE.HollowCylinder_set(swigCPtr, radius, height, thickness);
  }

  public void setRadius(double r) {
    ixdedorCollideSWIGPINVOKE.HollowCylinder_setRadius(swigCPtr, r);
  }

  public void setHeight(double h) {
    ixdedorCollideSWIGPINVOKE.HollowCylinder_setHeight(swigCPtr, h);
  }

  public void setThickness(double t) {
    ixdedorCollideSWIGPINVOKE.HollowCylinder_setThickness(swigCPtr, t);
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.HollowCylinder_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override double getVolume() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_getVolume(swigCPtr);
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_hasSupportFunction(swigCPtr);
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HollowCylinder_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero)
      {
    	// Returns null when the native clone yields a zero pointer; otherwise the copy is a plain
    	// Shape taken from Shape's pool, attached without ownership.
    	ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.HollowCylinder_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Built with ownership false, whereas calculateLocalBound builds its BoundingAABB with
    // ownership true.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.HollowCylinder_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.HollowCylinder_calculateLocalBound(swigCPtr), true);
    return ret;
  }

}

}

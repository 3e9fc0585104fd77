/*
 * Wraps a native plane shape. Each method passes the stored handle to a P/Invoke entry point and
 * wraps any native object it gets back in a managed class, whose ownership flag says whether that
 * wrapper releases it. This class keeps its own plane handle, and the Shape base keeps an upcast
 * handle, so the two must change together. Wrappers can be recycled through a shared pool:
 * ClearObjectForPool releases and zeroes the handle, ReturnToPool hands the wrapper back, and
 * ReconfigurePooledObject points it at a new native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Plane : Shape, ixdedor.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, while this class keeps the raw
  /// pointer for plane-specific calls.
  /// </summary>
  public Plane(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Plane obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new: it updates the plane handle, then passes the upcast pointer
  /// down, so the two handles stay in step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Plane_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the wrapper, and ownership is cleared before anything is released, so a
  /// second call does nothing. A reference-counted object is unreferenced, and an access violation
  /// is ignored. Otherwise, an owned non-zero handle raises MethodAccessException, and no native
  /// delete runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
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
  
  public static ixdedor.ObjectPool<Plane> GetObjectPool() {
    return ixdedor.ObjectPool<Plane>.Instance;
  }

    /// <summary>
    /// Returns true only if a handle was present. An owned object is unreferenced before the handle
    /// is zeroed, so a repeated call returns false.
    /// </summary>
    public bool ClearObjectForPool() {
      bool clearMe = false;
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            unreference();
          }
          clearMe = true;
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      return clearMe;
  }

  public void ReturnToPool() {
    // Only a wrapper that still held a native object goes back to the pool, so repeated calls do
    // not add it twice.
    if( ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {

    // Ownership is set first, so the wrapper releases the new object only when owner is true.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public Plane() : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_0(), true) {
  }

  public Plane(double a, double b, double c, double d) : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_1(a, b, c, d), true) {
  }

  public Plane(ixdedor.Vec3 normal, double d) : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_2(normal, d), true) {
  }

  public Plane(ixdedor.Vec3 normal, ixdedor.Vec3 point) : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_3(normal, point), true) {
  }

  public Plane(ixdedor.Vec4 plane) : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_4(plane), true) {
  }

  public Plane(ixdedor.Vec3 p1, ixdedor.Vec3 p2, ixdedor.Vec3 p3) : this(ixdedorCollideSWIGPINVOKE.new_Plane__SWIG_5(p1, p2, p3), true) {
  }

  public void set(ixdedor.Vec4 plane) {
    ixdedorCollideSWIGPINVOKE.Plane_set__SWIG_0(swigCPtr, plane);
  }

  public void set(ixdedor.Vec3 p1, ixdedor.Vec3 p2, ixdedor.Vec3 p3) {
    ixdedorCollideSWIGPINVOKE.Plane_set__SWIG_1(swigCPtr, p1, p2, p3);
  }

  public override double getVolume() {
    return ixdedorCollideSWIGPINVOKE.Plane_getVolume(swigCPtr);
  }

  public ixdedor.Vec4 asVec4() {
    return ixdedorCollideSWIGPINVOKE.Plane_asVec4(swigCPtr);
  }

  public ixdedor.Vec3 getNormal() {
    return ixdedorCollideSWIGPINVOKE.Plane_getNormal(swigCPtr);
  }

  public double getDistance() {
    return ixdedorCollideSWIGPINVOKE.Plane_getDistance(swigCPtr);
  }

  public void setNormal(ixdedor.Vec3 normal) {
    ixdedorCollideSWIGPINVOKE.Plane_setNormal(swigCPtr, normal);
  }

  public void setDistance(double distance) {
    ixdedorCollideSWIGPINVOKE.Plane_setDistance(swigCPtr, distance);
  }

  public ixdedor.Vec4 calculatePlane(ixdedor.AffineMatrix4x4 transform) {
    return ixdedorCollideSWIGPINVOKE.Plane_calculatePlane(swigCPtr, transform);
  }

  public double signedDistanceToPoint(ixdedor.Vec3 point) {
    return ixdedorCollideSWIGPINVOKE.Plane_signedDistanceToPoint(swigCPtr, point);
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Plane_calculateInertia(swigCPtr, mass), true);
  }

  public override BoundingAABB updateBoundingVolume() {
    // Passes false, so the box wrapper does not own its native object; calculateLocalBound passes
    // true and owns its result.
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Plane_updateBoundingVolume(swigCPtr), false);
  }

  public override BoundingAABB calculateLocalBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Plane_calculateLocalBound(swigCPtr), true);
  }

  public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, SWIGTYPE_p_ixdedor__PlaneTT_double_t plane) {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Plane_calculateBound(transform, SWIGTYPE_p_ixdedor__PlaneTT_double_t.getCPtr(plane)), true);
    // The native side may record an exception instead of throwing across the call; it is rethrown
    // here before the result is returned.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Plane_clone(swigCPtr);
    Shape ret = null;
    // A zero pointer yields null. Otherwise a Shape wrapper comes from the Shape pool and is
    // pointed at the copy without ownership.
    if (cPtr != global::System.IntPtr.Zero) { ret = Shape.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

}

}

/*
 * Wraps a native hollow cone collision shape that is built from top and bottom radii, height and
 * wall thickness, and that can report its volume, inertia, centre, support points and bounds. Each
 * getter, setter and query hands swigCPtr to a matching ixdedorCollideSWIGPINVOKE entry point and
 * returns the result unchanged. Instances are recycled through a per-type object pool:
 * ReturnToPool detaches the native object, and ReconfigurePooledObject attaches a new one. Dispose
 * and ClearObjectForPool lock the instance and share the swigCPtr and swigCMemOwn state.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class HollowCone : Shape, ixdedor.IPoolable {
  /// <summary>
  /// Unconverted native pointer for this class; a zero handle marks a wrapper that has been cleared
  /// for the pool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Shape gets the pointer converted by HollowCone_SWIGUpcast, while this class keeps the
  /// unconverted one, so each layer passes its own form to its native calls.
  /// </summary>
  public HollowCone(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.HollowCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HollowCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so only a call through a HollowCone reference runs it, and a call through
  /// Shape reaches the base version alone; it resets both pointers together.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.HollowCone_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before releasing, so a second Dispose finds swigCMemOwn false and
          // does not release again.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // Happens if we are shutting down and IXDEDOR Garbage Collector has been destroyed.
          }
        }
      } else {
        // A native type that is not reference counted cannot be released here, so an owning
        // wrapper drops ownership and throws, and base.Dispose is not reached.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<HollowCone> GetObjectPool()
  {
    return ixdedor.ObjectPool<HollowCone>.Instance;
  }

  public bool ClearObjectForPool()
  {
    // Stays false when swigCPtr is already zero, so ReturnToPool does not hand the same object to
    // the pool twice.
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }

        cleared = true;
        // Runs after the release, and because swigCMemOwn is already false, a later Dispose has
        // nothing left to release.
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

  public HollowCone(double topRadius, double bottomRadius, double height, double thickness) : this(ixdedorCollideSWIGPINVOKE.new_HollowCone(topRadius, bottomRadius, height, thickness), true) {
  }

  public double getTopRadius() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getTopRadius(swigCPtr);
    return ret;
  }

  public double getBottomRadius() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getBottomRadius(swigCPtr);
    return ret;
  }

  public double getHeight() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getHeight(swigCPtr);
    return ret;
  }

  public double getThickness() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getThickness(swigCPtr);
    return ret;
  }

  public double getTruncatedHeight() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getTruncatedHeight(swigCPtr);
    return ret;
  }

  public double getAngle() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getAngle(swigCPtr);
    return ret;
  }

  public void set(double topRadius, double bottomRadius, double height, double thickness) {
    ixdedorCollideSWIGPINVOKE.HollowCone_set(swigCPtr, topRadius, bottomRadius, height, thickness);
  }

  public void setTopRadius(double r) {
    ixdedorCollideSWIGPINVOKE.HollowCone_setTopRadius(swigCPtr, r);
  }

  public void setBottomRadius(double r) {
    ixdedorCollideSWIGPINVOKE.HollowCone_setBottomRadius(swigCPtr, r);
  }

  public void setHeight(double height) {
    ixdedorCollideSWIGPINVOKE.HollowCone_setHeight(swigCPtr, height);
  }

  public void setThickness(double thickness) {
    ixdedorCollideSWIGPINVOKE.HollowCone_setThickness(swigCPtr, thickness);
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.HollowCone_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override double getVolume() {
    double ret = ixdedorCollideSWIGPINVOKE.HollowCone_getVolume(swigCPtr);
    return ret;
  }

  public override ixdedor.Vec3 getCenter() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.HollowCone_getCenter(swigCPtr);
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = ixdedorCollideSWIGPINVOKE.HollowCone_hasSupportFunction(swigCPtr);
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HollowCone_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero)
    {
    	// The copy is wrapped in a Shape taken from Shape's own pool, not a HollowCone, and is
    	// attached with owner false.
    	ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.HollowCone_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Passes false as the ownership flag, while calculateLocalBound below passes true for its
    // result.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.HollowCone_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.HollowCone_calculateLocalBound(swigCPtr), true);
    return ret;
  }

}

}

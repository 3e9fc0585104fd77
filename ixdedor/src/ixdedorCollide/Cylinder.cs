/*
 * Wraps a native cylinder shape defined by a radius and a height, forwarding each query to
 * ixdedorCollideSWIGPINVOKE through swigCPtr. The constructor hands the Shape base an upcast
 * pointer while keeping the cylinder pointer itself, and ReconfigureSwigPointer keeps both in
 * step. Instances can be recycled through ObjectPool<Cylinder>. ReturnToPool first clears the
 * wrapper, dropping its reference when it owns one, and ReconfigurePooledObject later binds it to
 * a new pointer and ownership flag.
 */
namespace ixdedorCollide {
public class Cylinder : Shape , ixdedor.IPoolable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public Cylinder(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Cylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Cylinder obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Cylinder_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For an owning wrapper of a non-referenced instance, this throws because the native object
  /// cannot be deleted here. The owning flag is cleared first, so a repeated Dispose does not throw
  /// again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<Cylinder> GetObjectPool() {
    return ixdedor.ObjectPool<Cylinder>.Instance;
  }

  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      // A zero handle means the wrapper was already cleared, so the result is false and
      // ReturnToPool does not add it to the pool a second time.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        ret = true;
        // Only this class's handle is zeroed; the Shape base keeps its pointer until
        // ReconfigurePooledObject replaces both.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return ret;
  }

  public void ReturnToPool() {
    if(ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    // Ownership is set before the pointers, so the next Dispose or ClearObjectForPool acts on the
    // new pointer with this flag.
    swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  public Cylinder(double radius, double height) : this(ixdedorCollideSWIGPINVOKE.new_Cylinder(radius, height), true) {
  }

  public  void setHeight(double height) {
    ixdedorCollideSWIGPINVOKE.Cylinder_setHeight(swigCPtr, height);
  }

  public  void setRadius(double radius) {
    ixdedorCollideSWIGPINVOKE.Cylinder_setRadius(swigCPtr, radius);
  }

  new public  void set(double radius, double height) {
    ixdedorCollideSWIGPINVOKE.Cylinder_set(swigCPtr, radius, height);
  }

  public  double getHeight() {
    return ixdedorCollideSWIGPINVOKE.Cylinder_getHeight(swigCPtr);
  }

  public  double getRadius() {
    return ixdedorCollideSWIGPINVOKE.Cylinder_getRadius(swigCPtr);
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Cylinder_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override double getVolume() {
    return ixdedorCollideSWIGPINVOKE.Cylinder_getVolume(swigCPtr);
  }

  public override bool hasSupportFunction() {
    return ixdedorCollideSWIGPINVOKE.Cylinder_hasSupportFunction(swigCPtr);
  }

  public override Shape clone() {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Cylinder_clone(swigCPtr);
    // The clone reuses a wrapper from the Shape pool rather than constructing one, and is bound
    // with ownership false.
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    if (ret != null)
     ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Cylinder_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Created with ownership false, so disposing the result leaves the native bound untouched.
    // calculateLocalBound and calculateBound instead return owning wrappers.
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Cylinder_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Cylinder_calculateLocalBound(swigCPtr), true);
    return ret;
  }

  new public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, double radius, double height) {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Cylinder_calculateBound(transform, radius, height), true);
    return ret;
  }

}
}

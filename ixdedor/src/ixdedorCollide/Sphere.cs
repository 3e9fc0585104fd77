/*
 * Managed wrapper for a native sphere shape that can be reused through ixdedor.ObjectPool<Sphere>.
 * Shape queries and bounds are single native calls on swigCPtr, while the pool methods move the
 * wrapper between objects: ClearObjectForPool drops ownership and zeroes the handle, ReturnToPool
 * hands a cleared wrapper back to the pool, and ReconfigurePooledObject sets ownership before
 * installing a new pointer. Dispose follows the same release rules as Space.
 */
namespace ixdedorCollide {
  using System;
  using System.Runtime.InteropServices;

  public class Sphere : Shape, ixdedor.IPoolable {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base Shape gets the pointer converted by Sphere_SWIGUpcast; this class keeps the
    /// unconverted pointer for Sphere calls.
    /// </summary>
    public Sphere(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Sphere obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Sphere_SWIGUpcast(cPtr));
  }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {unreference();} catch (System.AccessViolationException) {}
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
      base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the single shared pool instance for Sphere wrappers.
    /// </summary>
    public static ixdedor.ObjectPool<Sphere> GetObjectPool() {
      return ixdedor.ObjectPool<Sphere>.Instance;
    }

    /// <summary>
    /// Returns true only when a handle was present, so a wrapper that was already cleared reports
    /// false and is not pooled twice.
    /// </summary>
    public bool ClearObjectForPool() {
      bool ret = false;
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            // Unlike Dispose, this unreference is not wrapped in a try, so an exception from it
            // propagates and the handle stays set.
            unreference();
          }
          ret = true;
          // Only this class's handle is zeroed here.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      return ret;
    }

    public void ReturnToPool() {
      if (ClearObjectForPool()) {
        GetObjectPool().ReturnToPool(this);
      }
    }

    /// <summary>
    /// Ownership is set first so the wrapper owns, or does not own, the new pointer from the moment
    /// it is installed.
    /// </summary>
    public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
    }

    /// <summary>
    /// Both constructors create a new native sphere and take ownership of it.
    /// </summary>
    public Sphere(double radius) : this(ixdedorCollideSWIGPINVOKE.new_Sphere__SWIG_0(radius), true) {
    }

    public Sphere() : this(ixdedorCollideSWIGPINVOKE.new_Sphere__SWIG_1(), true) {
    }

    public void setRadius(double radius) {
      ixdedorCollideSWIGPINVOKE.Sphere_setRadius(swigCPtr, radius);
    }

    public double getRadius() {
      return ixdedorCollideSWIGPINVOKE.Sphere_getRadius(swigCPtr);
    }

    /// <summary>
    /// The copy comes from the Shape pool, not the Sphere pool, and is marked as not owning its
    /// pointer, so disposing or pooling it does not unreference the native clone; a zero pointer
    /// gives null.
    /// </summary>
    public override Shape clone() {
      IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Sphere_clone(swigCPtr);
      Shape ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = Shape.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// The inertia matrix is wrapped with ownership, so the caller's wrapper releases it.
    /// </summary>
    public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
      return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Sphere_calculateInertia(swigCPtr, mass), true);
    }

    public override double getVolume() {
      return ixdedorCollideSWIGPINVOKE.Sphere_getVolume(swigCPtr);
    }

    public override bool hasSupportFunction() {
      return ixdedorCollideSWIGPINVOKE.Sphere_hasSupportFunction(swigCPtr);
    }

    public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
      return ixdedorCollideSWIGPINVOKE.Sphere_getSupportPoint(swigCPtr, supportDirection);
    }

    /// <summary>
    /// updateBoundingVolume returns a non-owning box, while calculateLocalBound returns one the
    /// caller owns.
    /// </summary>
    public override BoundingAABB updateBoundingVolume() {
      return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Sphere_updateBoundingVolume(swigCPtr), false);
    }

    public override BoundingAABB calculateLocalBound() {
      return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Sphere_calculateLocalBound(swigCPtr), true);
    }

    public override double calculateBoundingRadius(BoundingAABB localAABB) {
      double ret = ixdedorCollideSWIGPINVOKE.Sphere_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
      if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static helpers that need no sphere instance: they work from a transform and radius, or a
    /// radius alone.
    /// </summary>
    public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, double radius) {
      return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Sphere_calculateBound(transform, radius), true);
    }

    public static double calculateVolume(double radius) {
      return ixdedorCollideSWIGPINVOKE.Sphere_calculateVolume(radius);
    }

  }

}

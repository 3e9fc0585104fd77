/*
 * Wraps a native capsule collision shape so managed code can build it, resize it and query its
 * volume, inertia, support points and bounds. Wrappers are recycled through an object pool. Every
 * call passes swigCPtr to the ixdedorCollideSWIGPINVOKE layer, while the Shape base holds the
 * upcast pointer to the same native object. A wrapper comes either from a constructor, which owns
 * the new native capsule, or from a pool. For a pooled wrapper, ReconfigurePooledObject sets
 * ownership and the pointer before use, and ReturnToPool clears both before the wrapper goes back.
 */
namespace ixdedorCollide
{
    public class Capsule : ixdedorCollide.Shape, ixdedor.IPoolable
    {
        /// <summary>
        /// Handle at the Capsule level; it becomes zero once ClearObjectForPool has run, and that
        /// zero marks the wrapper as already cleared.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        public Capsule(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Capsule_SWIGUpcast(cPtr), cMemoryOwn)
        {
          // The base keeps the upcast pointer from the constructor call above, so both levels
          // refer to the same native capsule, each through its own type.
          this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public static System.Runtime.InteropServices.HandleRef getCPtr(Capsule obj)
        {
          // A null capsule maps to a zero handle, so native calls get a null pointer instead of
          // the caller hitting a managed exception.
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Both levels must be repointed together; setting only this handle would leave inherited
        /// Shape calls on the old native object.
        /// </summary>
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Capsule_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
          // The lock, plus clearing swigCMemOwn before the native call, means a second Dispose
          // from another thread or the finalizer finds ownership gone and skips the release.
          lock(this)
          {
              if (this.isReferencedClass()) {
                if(this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    this.swigCMemOwn = false;

                    try {
                        this.unreference();
                    } catch (global::System.AccessViolationException) {
                    }
                }

            } else {
                // For a non-referenced capsule that owns its pointer, ownership is dropped and an
                // exception is thrown, so base.Dispose is not reached on this path.
                if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    this.swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }

            }
            base.Dispose(disposing);
          }
        }

    public static new ixdedor.ObjectPool<Capsule> GetObjectPool() {
      return ixdedor.ObjectPool<Capsule>.Instance;
    }

    public new bool ClearObjectForPool() {
      bool cleared = false ;
      lock(this)
      {
        // A zero handle means the wrapper was already cleared, so the method returns false and
        // ReturnToPool does not push it into the pool twice.
        if (this.swigCPtr.Handle != global::System.IntPtr.Zero) {
           // Only an owning wrapper calls unreference; a borrowed one, such as a wrapper loaded
           // with owner false, just forgets its pointer.
           if (this.swigCMemOwn) {
              this.swigCMemOwn = false;
              this.unreference();
           }
           cleared = true;
           swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
         }
      }
      return cleared;
    }

    public new void ReturnToPool() {
      if(ClearObjectForPool())
        GetObjectPool().ReturnToPool(this);
    }

    public new void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
      // Pass owner true when the wrapper should release the native object on Dispose or
      // ClearObjectForPool, and false when it only borrows it.
      swigCMemOwn = owner ;
      ReconfigureSwigPointer(ptr);
    }
    public Capsule(double radius, double height) : this(ixdedorCollideSWIGPINVOKE.new_Capsule__SWIG_0(radius, height), true) {
    }

    public Capsule(double radius) : this(ixdedorCollideSWIGPINVOKE.new_Capsule__SWIG_1(radius), true) {
    }

    public Capsule() : this(ixdedorCollideSWIGPINVOKE.new_Capsule__SWIG_2(), true) {
    }

    public void setHeight(double height) {
      ixdedorCollideSWIGPINVOKE.Capsule_setHeight(swigCPtr, height);
    }

    public void setRadius(double radius) {
      ixdedorCollideSWIGPINVOKE.Capsule_setRadius(swigCPtr, radius);
    }

    public void set(double radius, double height) {
      ixdedorCollideSWIGPINVOKE.Capsule_set(swigCPtr, radius, height);
    }

    public double getHeight() {
      double ret = ixdedorCollideSWIGPINVOKE.Capsule_getHeight(swigCPtr);
      return ret;
    }

    public double getRadius() {
      double ret = ixdedorCollideSWIGPINVOKE.Capsule_getRadius(swigCPtr);
      return ret;
    }

    public override Shape clone() {
      global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Capsule_clone(swigCPtr);
      // The copy is wrapped in a pooled Shape rather than a Capsule and marked as not owning the
      // native clone; a zero pointer from native code yields null.
      Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.Shape.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
      // The inertia matrix wrapper is created as owner of the native matrix it receives.
      ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Capsule_calculateInertia(swigCPtr, mass), true);
      return ret;
    }

    public override double getVolume() {
      double ret = ixdedorCollideSWIGPINVOKE.Capsule_getVolume(swigCPtr);
      return ret;
    }

    public override bool hasSupportFunction() {
      bool ret = ixdedorCollideSWIGPINVOKE.Capsule_hasSupportFunction(swigCPtr);
      return ret;
    }

    public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
      ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Capsule_getSupportPoint(swigCPtr, supportDirection);
      return ret;
    }

    public override BoundingAABB updateBoundingVolume() {
      // Built with owner false, so this box wrapper does not own its native box, while
      // calculateLocalBound passes true and owns what it gets.
      BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Capsule_updateBoundingVolume(swigCPtr), false);
      return ret;
    }

    public override BoundingAABB calculateLocalBound() {
      BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Capsule_calculateLocalBound(swigCPtr), true);
      return ret;
    }

    public static BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, double radius, double height) {
      // Static: computes a box from the given transform, radius and height without a Capsule
      // instance, and the wrapper owns the result.
      BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Capsule_calculateBound(transform, radius, height), true);
      return ret;
    }

  }

}

/*
 * Wraps a native cone collision shape defined by a top radius, a bottom radius and a height, with
 * a getter and setter for each. It also exposes derived queries: truncated height, angle, center,
 * volume, inertia, support point and bounds. Calls go through swigCPtr to the native layer, while
 * the Shape base holds the upcast pointer. Wrappers are pooled like other shapes:
 * ReconfigurePooledObject loads ownership and the pointer, and ReturnToPool clears the handle,
 * calling unreference if owned, before handing the wrapper to ObjectPool<Cone>.
 */
namespace ixdedorCollide
{
    public class Cone : ixdedorCollide.Shape, ixdedor.IPoolable
    {
        /// <summary>
        /// Zero after ClearObjectForPool; that zero is what stops a second return to the pool.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Keeps the raw pointer here and gives the base its upcast, so both levels address one
        /// native cone.
        /// </summary>
        public Cone(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Cone_SWIGUpcast(cPtr), cMemoryOwn)
        {
          this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Null input gives a zero handle instead of a NullReferenceException.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(Cone obj)
        {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Repoints the base as well, so inherited Shape members follow the new native cone.
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Cone_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
          // Locking on the wrapper keeps explicit disposal and finalization of this instance from
          // running at the same time.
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
                // Owning but not referenced: ownership is dropped and an exception thrown before
                // base.Dispose runs.
                if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    this.swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }

            }
            base.Dispose(disposing);
          }
        }

    /// <summary>
    /// Hides Shape.GetObjectPool, so Cone wrappers recycle into ObjectPool&lt;Cone&gt; rather than
    /// the Shape pool that clone draws from.
    /// </summary>
    public static new ixdedor.ObjectPool<Cone> GetObjectPool() {
      return ixdedor.ObjectPool<Cone>.Instance;
    }

    public new bool ClearObjectForPool() {
      bool cleared = false ;
      lock(this)
      {
        // Returns false when the wrapper is already cleared, so a double ReturnToPool puts it in
        // the pool only once.
        if (this.swigCPtr.Handle != global::System.IntPtr.Zero) {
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
      // The wrapper is pooled only after a successful clear, so it never enters the pool still
      // holding a pointer.
      if(ClearObjectForPool())
        GetObjectPool().ReturnToPool(this);
    }

    public new void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
      // With owner false, a later ClearObjectForPool on this wrapper will not call unreference.
      swigCMemOwn = owner ;
      ReconfigureSwigPointer(ptr);
    }
    /// <summary>
    /// The only constructor with dimensions needs all three values; this wrapper owns the new
    /// native cone.
    /// </summary>
    public Cone(double topRadius, double bottomRadius, double height) : this(ixdedorCollideSWIGPINVOKE.new_Cone(topRadius, bottomRadius, height), true) {
    }

    public double getTopRadius() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getTopRadius(swigCPtr);
      return ret;
    }

    public double getBottomRadius() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getBottomRadius(swigCPtr);
      return ret;
    }

    public double getHeight() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getHeight(swigCPtr);
      return ret;
    }

    public double getTruncatedHeight() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getTruncatedHeight(swigCPtr);
      return ret;
    }

    public double getAngle() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getAngle(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Changes all three dimensions in one native call, while the setters below change one each.
    /// </summary>
    public void set(double topRadius, double bottomRadius, double height) {
      ixdedorCollideSWIGPINVOKE.Cone_set(swigCPtr, topRadius, bottomRadius, height);
    }

    public void setTopRadius(double r) {
      ixdedorCollideSWIGPINVOKE.Cone_setTopRadius(swigCPtr, r);
    }

    public void setBottomRadius(double r) {
      ixdedorCollideSWIGPINVOKE.Cone_setBottomRadius(swigCPtr, r);
    }

    public void setHeight(double height) {
      ixdedorCollideSWIGPINVOKE.Cone_setHeight(swigCPtr, height);
    }

    public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
      ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Cone_calculateInertia(swigCPtr, mass), true);
      return ret;
    }

    public override ixdedor.Vec3 getCenter() {
      ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Cone_getCenter(swigCPtr);
      return ret;
    }

    public override double getVolume() {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_getVolume(swigCPtr);
      return ret;
    }

    public override bool hasSupportFunction() {
      bool ret = ixdedorCollideSWIGPINVOKE.Cone_hasSupportFunction(swigCPtr);
      return ret;
    }

    public override Shape clone() {
      global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Cone_clone(swigCPtr);
      // The clone comes back as a pooled Shape rather than a Cone and is marked non-owning; a zero
      // pointer yields null.
      Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : global::ixdedorCollide.Shape.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public override ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
      ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.Cone_getSupportPoint(swigCPtr, supportDirection);
      return ret;
    }

    public override BoundingAABB updateBoundingVolume() {
      // Non-owning box, in contrast with calculateLocalBound, whose wrapper owns the box it
      // receives.
      BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Cone_updateBoundingVolume(swigCPtr), false);
      return ret;
    }

    public override BoundingAABB calculateLocalBound() {
      BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.Cone_calculateLocalBound(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Static: works from the three raw dimensions alone, with no Cone instance or native handle.
    /// </summary>
    public static double computeTruncatedHeight(double topRadius, double bottomRadius, double height) {
      double ret = ixdedorCollideSWIGPINVOKE.Cone_computeTruncatedHeight(topRadius, bottomRadius, height);
      return ret;
    }
  }

}

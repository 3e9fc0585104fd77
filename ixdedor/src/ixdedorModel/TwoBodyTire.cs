/*
 * Wraps a native two-body tire, made of a tire rigid body and a hub rigid body with outer and
 * inner radii, and sends every member call through ixdedorModelSWIGPINVOKE using the handle in
 * swigCPtr. The same native pointer is held twice: here as a TwoBodyTire handle, and in the Tire
 * base after conversion by TwoBodyTire_SWIGUpcast, so both must be changed together. Accessors
 * that return bodies, the frame or the hinge build their wrappers with cMemoryOwn false, so
 * disposing those wrappers leaves the native objects alone. The two convenience constructors pass
 * true, which makes this wrapper responsible for releasing the tire in Dispose.
 */
namespace ixdedorModel {
    public class TwoBodyTire : Tire {
        /// <summary>
        /// Native handle viewed as a TwoBodyTire; HandleRef keeps this wrapper reachable for the
        /// length of each P/Invoke call, so the finalizer cannot run in the middle of one.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base gets the pointer as converted by TwoBodyTire_SWIGUpcast, while swigCPtr keeps
        /// cPtr unchanged for the TwoBodyTire-specific calls.
        /// </summary>
        public TwoBodyTire(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.TwoBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(TwoBodyTire obj) {
            // A null wrapper maps to a zero handle, so the native side receives a null pointer
            // instead of the call failing in managed code.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hides the base method rather than overriding it, and re-points both this handle and,
        /// through the upcast, the base handle so they keep naming the same native object.
        /// </summary>
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.TwoBodyTire_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if (isReferencedClass() == true) {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        // Ownership is cleared before anything is released, so a later Dispose,
                        // for example from the finalizer after an explicit call, does not release
                        // the object a second time.
                        swigCMemOwn = false;
                        try {
                            // Reference-counted objects are released with unreference instead of
                            // being deleted; an AccessViolationException thrown there is caught so
                            // that disposal still reaches base.Dispose.
                            unreference();
                        } catch (System.AccessViolationException e) {
                        }
                    }
                } else {
                    if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        // An owned object that is not reference counted cannot be destroyed from
                        // here, so Dispose gives up ownership and throws, and base.Dispose below
                        // is not reached.
                        throw new System.MethodAccessException("C++ destructor does not have public access");
                    }
                }
                // Runs after this layer has given up ownership, and lets the Tire base deal with
                // its own copy of the pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a new native tire that this wrapper owns (ownership flag true), so Dispose will
        /// release it.
        /// </summary>
        public TwoBodyTire(ixdedor.RigidBody tireBody, double outerRadius, ixdedor.RigidBody hubBody, double innerRadius, ixdedor.AffineMatrix4x4 localTransform) : this(ixdedorModelSWIGPINVOKE.new_TwoBodyTire__SWIG_0(ixdedor.RigidBody.getCPtr(tireBody), outerRadius, ixdedor.RigidBody.getCPtr(hubBody), innerRadius, localTransform), true) {
        }

        /// <summary>
        /// Overload without localTransform, which calls a separate native constructor.
        /// </summary>
        public TwoBodyTire(ixdedor.RigidBody tireBody, double outerRadius, ixdedor.RigidBody hubBody, double innerRadius) : this(ixdedorModelSWIGPINVOKE.new_TwoBodyTire__SWIG_1(ixdedor.RigidBody.getCPtr(tireBody), outerRadius, ixdedor.RigidBody.getCPtr(hubBody), innerRadius), true) {
        }

        public ixdedor.RigidBody getTireRigidBody() {
            System.IntPtr cPtr = ixdedorModelSWIGPINVOKE.TwoBodyTire_getTireRigidBody__SWIG_0(swigCPtr);
            // A zero pointer means there is no body and returns null; otherwise the wrapper does
            // not own the body, so disposing it leaves the tire's body intact.
            return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
        }

        public ixdedor.RigidBody getHubRigidBody() {
            System.IntPtr cPtr = ixdedorModelSWIGPINVOKE.TwoBodyTire_getHubRigidBody__SWIG_0(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
        }

        public double getOuterRadius() {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getOuterRadius(swigCPtr);
        }

        public double getInnerRadius() {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getInnerRadius(swigCPtr);
        }

        public bool isValid() {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_isValid(swigCPtr);
        }

        public ixdedor.Frame getReferenceFrame() {
            System.IntPtr cPtr = ixdedorModelSWIGPINVOKE.TwoBodyTire_getReferenceFrame(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
        }

        public ixdedor.Vec2 getImplicitFrictionMultiplier() {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getImplicitFrictionMultiplier(swigCPtr);
        }

        public void setImplicitFrictionMultiplier(ixdedor.Vec2 implicitFrictionMultiplier) {
            ixdedorModelSWIGPINVOKE.TwoBodyTire_setImplicitFrictionMultiplier(swigCPtr, implicitFrictionMultiplier);
        }

        public override double getLoadedRadius() {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getLoadedRadius(swigCPtr);
        }

        /// <summary>
        /// Modes are sent as (int)mode, so member order fixes the native codes: RADIAL 0, LATERAL
        /// 1, BENDING 2, TORSIONAL 3. Reordering the members changes which mode gets set.
        /// </summary>
        public enum DeformationMode {
            RADIAL,
            LATERAL,
            BENDING,
            TORSIONAL
        }

        public virtual bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode) {
            // The bool comes back unchanged from the native setter.
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
        }

        public virtual double getStiffness(TwoBodyTire.DeformationMode mode) {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getStiffness(swigCPtr, (int)mode);
        }

        public virtual bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode) {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
        }

        public virtual double getDampingCoefficient(TwoBodyTire.DeformationMode mode) {
            return ixdedorModelSWIGPINVOKE.TwoBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
        }

        public ixdedor.Hinge getHinge() {
            System.IntPtr cPtr = ixdedorModelSWIGPINVOKE.TwoBodyTire_getHinge(swigCPtr);
            ixdedor.Hinge ret = null;
            if (cPtr != System.IntPtr.Zero) {
                // Hinge wrappers come from a pool: a pooled object is re-pointed at cPtr without
                // ownership instead of a new wrapper being built.
                ret = ixdedor.Hinge.GetObjectPool().GetItem();
                ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }
    }
}

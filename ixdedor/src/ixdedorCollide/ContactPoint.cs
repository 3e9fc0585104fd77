/*
 * Wraps a native contact point record. It reads the total, normal and tangential forces, plus the
 * per-side face index, face feature and witness point, and tests state flags. It derives from
 * ContactPointPtr, keeping its own typed handle while the base holds the upcast pointer. Wrappers
 * come from the two constructors, which own a new native record, or from ObjectPool<ContactPoint>,
 * where ContactPointVector accessors load them as non-owning views. ClearObjectForPool deletes the
 * native record only when the wrapper owns it, then zeroes the handle so the wrapper can be
 * reused.
 */
using System;

namespace ixdedorCollide
{
    public class ContactPoint : ixdedor.ContactPointPtr, ixdedor.IPoolable {
        /// <summary>
        /// Typed handle used by every call in this class; zero means the wrapper is cleared and
        /// free for reuse.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public ContactPoint(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.ContactPoint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null contact point maps to a zero handle.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(ContactPoint obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Keeps the typed handle and the base's upcast handle on the same native record.
        /// </summary>
        protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.ContactPoint_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Referenced instances are released with unreference, with access violations
                // swallowed so base.Dispose still runs; other instances are deleted directly.
                if (this.isReferencedClass()) {
                    if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                        this.swigCMemOwn = false;
                        try {
                            this.unreference();
                        } catch (global::System.AccessViolationException) {
                        }
                    }
} else {
                    if(this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                        this.swigCMemOwn = false;
                        ixdedorCollideSWIGPINVOKE.delete_ContactPoint(swigCPtr);
                    }
                }
                // Runs on every path, after this level has given up ownership.
                base.Dispose(disposing);
            }
        }

        public static new ixdedor.ObjectPool<ContactPoint> GetObjectPool() {
            return ixdedor.ObjectPool<ContactPoint>.Instance;
        }

        /// <summary>
        /// Unlike Dispose, this path never checks isReferencedClass: an owning wrapper always
        /// deletes the native record here.
        /// </summary>
        public new bool ClearObjectForPool() {
            bool cleared = false ;
            lock(this)
            {
                // A zero handle means already cleared; returning false stops ReturnToPool from
                // pooling the wrapper twice.
                if (this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        ixdedorCollideSWIGPINVOKE.delete_ContactPoint(swigCPtr);
                    }
                    cleared = true;
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
            return cleared;
        }

        public new void ReturnToPool() {
            if (ClearObjectForPool())
                GetObjectPool().ReturnToPool(this);
        }

        public new void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
            // Accessors on ContactPointVector pass false here, so returning those wrappers to the
            // pool deletes nothing.
            swigCMemOwn = owner ;
            ReconfigureSwigPointer(ptr);
        }

        public enum ContactPointState {
            /// <summary>
            /// Single flag with value 1 &lt;&lt; 0, which is 1.
            /// </summary>
            IMPACTING = 1<<0
        } ;

        public enum ContactForceComponents {
            /// <summary>
            /// Implicit values 0, 1 and 2.
            /// </summary>
            NORMAL_FORCE,
            TANGENTIAL_FORCE_U,
            TANGENTIAL_FORCE_V
        } ;

        /// <summary>
        /// Allocates and owns a new native contact point.
        /// </summary>
        public ContactPoint() : this(ixdedorCollideSWIGPINVOKE.new_ContactPoint__SWIG_0(), true) {
        }

        /// <summary>
        /// Builds a contact from a point, a single-precision normal and a depth; the wrapper owns
        /// the new record.
        /// </summary>
        public ContactPoint(ixdedor.Vec3 thePoint, ixdedor.Vec3f theNormal, double theDepth) : this(ixdedorCollideSWIGPINVOKE.new_ContactPoint__SWIG_1(thePoint, theNormal, theDepth), true) {
        }

        public void clear() {
            ixdedorCollideSWIGPINVOKE.ContactPoint_clear(swigCPtr);
        }

        public ixdedor.Vec3 getForce() {
            ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getForce(swigCPtr);
            return ret;
        }

        public double getForceMagnitude() {
            double ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getForceMagnitude(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 getNormalForce() {
            ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getNormalForce(swigCPtr);
            return ret;
        }

        public double getNormalForceMagnitude() {
            double ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getNormalForceMagnitude(swigCPtr);
            return ret;
        }

        public double getTangentialForceUMagnitude() {
            double ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getTangentialForceUMagnitude(swigCPtr);
            return ret;
        }

        public double getTangentialForceVMagnitude() {
            double ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getTangentialForceVMagnitude(swigCPtr);
            return ret;
        }

        public double getTangentialForceMagnitude() {
            double ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getTangentialForceMagnitude(swigCPtr);
            return ret;
        }

        public ixdedor.Vec3 getTangentialForce() {
            ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getTangentialForce(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns a non-owning pointer wrapper for the face index of side ith.
        /// </summary>
        public SWIGTYPE_p_unsigned_int faceIndex(uint ith) {
          SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(ixdedorCollideSWIGPINVOKE.ContactPoint_faceIndex__SWIG_0(swigCPtr, ith), false);
          return ret;
        }

        /// <summary>
        /// Same pattern for the face feature, returned as a pointer to an unsigned char.
        /// </summary>
        public SWIGTYPE_p_unsigned_char faceFeature(uint ith) {
          SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(ixdedorCollideSWIGPINVOKE.ContactPoint_faceFeature__SWIG_0(swigCPtr, ith), false);
          return ret;
        }

        public ixdedor.Vec3 getWitnessPoint(uint ith) {
          ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ContactPoint_getWitnessPoint(swigCPtr, ith);
          return ret;
        }

        /// <summary>
        /// The enum is cast to int, so IMPACTING reaches native code as 1.
        /// </summary>
        public bool hasState(ContactPoint.ContactPointState contactPointState) {
          bool ret = ixdedorCollideSWIGPINVOKE.ContactPoint_hasState(swigCPtr, (int)contactPointState);
          return ret;
        }

    }
}

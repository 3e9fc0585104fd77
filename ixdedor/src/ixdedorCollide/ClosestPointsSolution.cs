/*
 * Holds a native result record of two points plus two parameters, t1 and t2, exposed as properties
 * that read and write the native fields on every access. The default constructor builds a record
 * the wrapper owns. Dispose frees it either through unreference or through
 * delete_ClosestPointsSolution, and the finalizer covers wrappers that are never disposed
 * explicitly.
 */
namespace ixdedorCollide
{
    public class ClosestPointsSolution : ixdedor.CSBase,  global::System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must release the native record; Dispose clears it first, so the
        /// release happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Passes false to CSBase and keeps ownership in its own swigCMemOwn field instead.
        /// </summary>
        public ClosestPointsSolution(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(ClosestPointsSolution obj) {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalization after
        /// releasing.
        /// </summary>
        ~ClosestPointsSolution() {
            Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls no base Dispose; it releases the native record itself, deleting it directly when
        /// it is not a referenced class.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          lock(this) {
              if (isReferencedClass()) {
                if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                  swigCMemOwn = false;
                  try {
                    unreference();
                  } catch (global::System.AccessViolationException) {
                  }
                }

              } else {
                if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                  swigCMemOwn = false;
                  ixdedorCollideSWIGPINVOKE.delete_ClosestPointsSolution(swigCPtr);
                }
              }
          }
        }

        /// <summary>
        /// Each get or set crosses into native code and nothing is cached on the managed side, so a
        /// later get returns what the native record holds.
        /// </summary>
        public ixdedor.Vec3 pointOn1 {
          set {
            ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_pointOn1_set(swigCPtr, value);
          } 
          get {
            ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_pointOn1_get(swigCPtr);
            return ret;
          }
        }

        public ixdedor.Vec3 pointOn2 {
          set {
            ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_pointOn2_set(swigCPtr, value);
          } 
          get {
            ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_pointOn2_get(swigCPtr);
            return ret;
          }
        }

        /// <summary>
        /// t1 and t2 live in the same native record as pointOn1 and pointOn2 and are read and
        /// written the same way.
        /// </summary>
        public double t1 {
          set {
            ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_t1_set(swigCPtr, value);
          } 
          get {
            double ret = ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_t1_get(swigCPtr);
            return ret;
          }
        }

        public double t2 {
          set {
            ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_t2_set(swigCPtr, value);
          } 
          get {
            double ret = ixdedorCollideSWIGPINVOKE.ClosestPointsSolution_t2_get(swigCPtr);
            return ret;
          }
        }

        /// <summary>
        /// Allocates a new native record and owns it.
        /// </summary>
        public ClosestPointsSolution() : this(ixdedorCollideSWIGPINVOKE.new_ClosestPointsSolution(), true) {
        }

    }

}

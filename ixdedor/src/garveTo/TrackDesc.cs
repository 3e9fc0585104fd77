/*
 * Holds a native description of a track: node count, width, thickness and initial tension
 * distance. Each property reads or writes the native field through its own get and set call. Both
 * public constructors create a native object that this wrapper owns. Dispose releases that object
 * once, through unreference() for referenced classes or delete_TrackDesc otherwise.
 */
namespace garveTo
{
    using System;
    using System.Runtime.InteropServices;

    public class TrackDesc : ixdedor.CSBase, global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Creates and owns a native description with all four values.
        /// </summary>
        public TrackDesc(ulong numberOfNodes, double width, double thickness, double initialTensionDistance) : this(garveToSWIGPINVOKE.new_TrackDesc__SWIG_0(numberOfNodes, width, thickness, initialTensionDistance), true) {
        }

        /// <summary>
        /// Uses a separate native constructor that is not given initialTensionDistance.
        /// </summary>
        public TrackDesc(ulong numberOfNodes, double width, double thickness) : this(garveToSWIGPINVOKE.new_TrackDesc__SWIG_1(numberOfNodes, width, thickness), true) {
        }

        /// <summary>
        /// Nothing is cached in C#; every get reads the native field and every set writes it
        /// immediately.
        /// </summary>
        public ulong numberOfNodes {
            set {
                garveToSWIGPINVOKE.TrackDesc_numberOfNodes_set(swigCPtr, value);
            }
            get {
                ulong ret = garveToSWIGPINVOKE.TrackDesc_numberOfNodes_get(swigCPtr);
                return ret;
            }
        }

        public double width {
            set {
                garveToSWIGPINVOKE.TrackDesc_width_set(swigCPtr, value);
            }
            get {
                double ret = garveToSWIGPINVOKE.TrackDesc_width_get(swigCPtr);
                return ret;
            }
        }

        public double thickness {
            set {
                garveToSWIGPINVOKE.TrackDesc_thickness_set(swigCPtr, value);
            }
            get {
                double ret = garveToSWIGPINVOKE.TrackDesc_thickness_get(swigCPtr);
                return ret;
            }
        }

        public double initialTensionDistance {
            set {
                garveToSWIGPINVOKE.TrackDesc_initialTensionDistance_set(swigCPtr, value);
            }
            get {
                double ret = garveToSWIGPINVOKE.TrackDesc_initialTensionDistance_get(swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// With cMemoryOwn true, Dispose frees the native description; with false, it is left to
        /// its other owner.
        /// </summary>
        public TrackDesc(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null becomes a zero handle for native calls.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(TrackDesc obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Ownership state is kept when the pointer is replaced.
        /// </summary>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~TrackDesc() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes the ownership check and the clearing of swigCMemOwn atomic, so
            // release happens once.
            lock(this) {
                if (isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch (global::System.AccessViolationException) {
                            // ignore, since for referenced classes, this is expected to happen if the swigCPtr has been modified
                        }
                    }
                }
                else {
                    // Only an owned, non-null pointer is passed to delete_TrackDesc.
                    if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                        swigCMemOwn = false;
                        garveToSWIGPINVOKE.delete_TrackDesc(swigCPtr);
                    }
                }
            }
        }
    }
}

/*
 * Wraps a native component that limits cable deformation through plasticity, forwarding
 * yield-point settings and the pre- and post-step hooks to native code. The class keeps its own
 * pointer alongside the upcast pointer held by the LinkedStructureComponent base, and
 * ReconfigureSwigPointer updates both. Disposal drops a reference for referenced classes; for any
 * other owned object it throws, because the native destructor is not public.
 */
namespace ixdedorCable {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class used for limiting the deformation in a Cable through plasticity.
    /// </summary>
    public class CablePlasticity : ixdedorSDK.LinkedStructureComponent {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by CablePlasticity_SWIGUpcast, while this field
        /// keeps the unconverted one.
        /// </summary>
        public CablePlasticity(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCableSWIGPINVOKE.CablePlasticity_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(CablePlasticity obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so both pointers are updated only when
        /// the call is made through a CablePlasticity reference.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCableSWIGPINVOKE.CablePlasticity_SWIGUpcast(cPtr));
        }
      
        /// <summary>
        /// swigCMemOwn is inherited from the base. In the non-referenced, still-owned case,
        /// ownership is cleared before the throw, so a second Dispose skips the throw and goes on
        /// to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        } catch (AccessViolationException) { /* Happens when Garbage Collector owns the memory and is destroyed in the order it found fit. */ }
                    }
                }
                else {
                    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        throw new MethodAccessException("C++ destructor does not have public access");
                    }
                }
                base.Dispose(disposing);
            }
        }
    
        public CablePlasticity() : this(ixdedorCableSWIGPINVOKE.new_CablePlasticity__SWIG_0(), true) {
        }

        public void setYieldPoint(double yieldPoint, Direction direction) {
            // Direction reaches native code as its int value; getYieldPoint reads with the same
            // conversion.
            ixdedorCableSWIGPINVOKE.CablePlasticity_setYieldPoint(swigCPtr, yieldPoint, (int)direction);
        }

        public double getYieldPoint(Direction direction) {
            return ixdedorCableSWIGPINVOKE.CablePlasticity_getYieldPoint(swigCPtr, (int)direction);
        }

        public CablePlasticity(SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double yieldPoints, SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t deformations) : this(ixdedorCableSWIGPINVOKE.new_CablePlasticity__SWIG_1(SWIGTYPE_p_a_ixdedorCable__ALL_DIRECTIONS__double.getCPtr(yieldPoints), SWIGTYPE_p_ixdedor__VectorT_ixdedorCable__DeformationData_t.getCPtr(deformations)), true) {
            // Errors from the native constructor are rethrown here after this wrapper has taken
            // ownership.
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void onPreStep() {
            ixdedorCableSWIGPINVOKE.CablePlasticity_onPreStep(swigCPtr);
        }

        public virtual void onPostStep() {
            ixdedorCableSWIGPINVOKE.CablePlasticity_onPostStep(swigCPtr);
        }
    }
}

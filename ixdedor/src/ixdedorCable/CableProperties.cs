/*
 * Wraps a native record of CableSegment material properties: Young's modulus, damping and
 * Poisson's ratio, each set and read per Direction. Each accessor forwards to the P/Invoke class
 * with the direction cast to int. The class also exposes serialization, UUID and index accessors.
 * Its disposal follows the same reference-or-throw rule used by CablePlasticity, and ends in
 * base.Dispose.
 */
namespace ixdedorCable {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class for storing material properties of a CableSegment.
    /// </summary>
    public class CableProperties : ixdedor.Referenced {
        private HandleRef swigCPtr;

        /// <summary>
        /// The Referenced base gets the pointer converted by CableProperties_SWIGUpcast; this field
        /// keeps the unconverted one for the calls below.
        /// </summary>
        public CableProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCableSWIGPINVOKE.CableProperties_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(CableProperties obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Declared with new, not override, so a call through an ixdedor.Referenced reference
        /// updates only the base pointer and leaves swigCPtr unchanged.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorCableSWIGPINVOKE.CableProperties_SWIGUpcast(cPtr));
        }
      
        /// <summary>
        /// Owned, referenced objects drop a reference, and other owned objects throw because the
        /// native destructor is not public. Ownership is cleared first in both branches, so a
        /// repeated Dispose reaches base.Dispose without acting again.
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
    
        /// <summary>
        /// Sets Youngs modulus (elasticity modulus) in a configurable direction.
        /// </summary>
        public void setYoungsModulus(double youngsModulus, Direction direction) {
            // The Direction enum is passed as its int value, so setter and getter must use the
            // same direction to address the same stored value.
            ixdedorCableSWIGPINVOKE.CableProperties_setYoungsModulus(swigCPtr, youngsModulus, (int)direction);
        }

        /// <summary>
        /// Returns Youngs modulus (elasticity modulus) in a configurable direction.
        /// </summary>
        public double getYoungsModulus(Direction direction) {
            return ixdedorCableSWIGPINVOKE.CableProperties_getYoungsModulus(swigCPtr, (int)direction);
        }

        /// <summary>
        /// Sets the material damping in a configurable direction.
        /// </summary>
        public void setDamping(double damping, Direction direction) {
            ixdedorCableSWIGPINVOKE.CableProperties_setDamping(swigCPtr, damping, (int)direction);
        }

        /// <summary>
        /// Returns the material damping in a configurable direction.
        /// </summary>
        public double getDamping(Direction direction) {
            return ixdedorCableSWIGPINVOKE.CableProperties_getDamping(swigCPtr, (int)direction);
        }

        /// <summary>
        /// Sets Poissons ratio in a configurable direction.
        /// </summary>
        public void setPoissonsRatio(double poissonsRatio, Direction direction) {
            ixdedorCableSWIGPINVOKE.CableProperties_setPoissonsRatio(swigCPtr, poissonsRatio, (int)direction);
        }

        /// <summary>
        /// Returns Poissons ratio in a configurable direction.
        /// </summary>
        public double getPoissonsRatio(Direction direction) {
            return ixdedorCableSWIGPINVOKE.CableProperties_getPoissonsRatio(swigCPtr, (int)direction);
        }

        public static CableProperties fromSerializable(ixdedor.Serializable obj) {
            // Static, so no existing CableProperties is needed. The result is non-owning, or null
            // when the native conversion returns zero.
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableProperties_fromSerializable(ixdedor.Serializable.getCPtr(obj));
            return (cPtr == IntPtr.Zero) ? null : new CableProperties(cPtr, false);
        }

        public ixdedor.Serializable asSerializable() {
            IntPtr cPtr =  ixdedorCableSWIGPINVOKE.CableProperties_asSerializable(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
        }

        public ixdedor.Uuid getUuid() {
            // Unlike the other object accessors here, the returned Uuid owns its native object.
            return new ixdedor.Uuid(ixdedorCableSWIGPINVOKE.CableProperties_getUuid(swigCPtr), true);
        }

        public uint getIndex() {
            return ixdedorCableSWIGPINVOKE.CableProperties_getIndex(swigCPtr);
        }

        public string getClassName() {
            return ixdedorCableSWIGPINVOKE.CableProperties_getClassName(swigCPtr);
        }

        public void setEnableSerialization(bool flag) {
            ixdedorCableSWIGPINVOKE.CableProperties_setEnableSerialization(swigCPtr, flag);
        }

        public void setUuid(ixdedor.Uuid uuid) {
            ixdedorCableSWIGPINVOKE.CableProperties_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
            // A native error from setting the UUID is rethrown here.
            if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool getEnableSerialization() {
            return ixdedorCableSWIGPINVOKE.CableProperties_getEnableSerialization(swigCPtr);
        }


    }
}

/*
 * Wraps a native power generator object. Calls are forwarded with swigCPtr to
 * ixdedorPowerLineSWIGPINVOKE functions, while the ixdedor.Referenced base holds an upcast pointer
 * to the same object. The constructor and ReconfigureSwigPointer always set the two pointers
 * together so they stay in step. Dispose gives up ownership first and then hands over to the base
 * class. The lookup table is set and read through native calls.
 */
namespace ixdedorPowerLine
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper for a native power generator driven by a PowerTimeIntegralLookupTable. Reference
    /// counting comes from ixdedor.Referenced.
    /// </summary>
    public class PowerGenerator : ixdedor.Referenced
    {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by PowerGenerator_SWIGUpcast, together with the
        /// same cMemoryOwn flag; this class keeps the unconverted pointer for its own calls.
        /// </summary>
        public PowerGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.PowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(PowerGenerator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			// Both pointers are replaced, so this class and its base keep addressing the same
			// native object.
			base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.PowerGenerator_SWIGUpcast(cPtr));
		}

		protected override void Dispose(bool disposing) {
            lock(this) {
                // Referenced objects drop a reference. An owned, non-referenced object has no
                // reachable destructor here, so that branch clears swigCMemOwn, throws
                // MethodAccessException and skips base.Dispose.
                if (isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            // An AccessViolationException from unreference is swallowed, and
                            // disposal still continues into base.Dispose.
                            unreference();
                        }
                        catch(AccessViolationException) // Corrupt SWIG wrappers probably 
                        {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                // Runs after the referenced release, or when nothing was owned at all.
                base.Dispose(disposing);
            }
        }

        public void setPowerTimeIntegralLookupTable(PowerTimeIntegralLookupTable table) {
            ixdedorPowerLineSWIGPINVOKE.PowerGenerator_setPowerTimeIntegralLookupTable(swigCPtr, PowerTimeIntegralLookupTable.getCPtr(table));
        }

        public PowerTimeIntegralLookupTable getPowerTimeIntegralLookupTable() {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_getPowerTimeIntegralLookupTable(swigCPtr);
            // Returns null for a zero pointer; otherwise it returns a wrapper created with
            // cMemoryOwn false, so disposing it leaves the table with its native owner.
            return (cPtr == global::System.IntPtr.Zero) ? null : new PowerTimeIntegralLookupTable(cPtr, false);
        }

        public virtual double getCurrentPowerTimeIntegral() {
            double ret = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
            return ret;
        }

        public virtual void applyPower() {
            ixdedorPowerLineSWIGPINVOKE.PowerGenerator_applyPower(swigCPtr);
        }

        public virtual double variableLookupFunction() {
            double ret = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_variableLookupFunction(swigCPtr);
            return ret;
        }

        public virtual double resultScalerFunction() {
            double ret = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_resultScalerFunction(swigCPtr);
            return ret;
        }

        public void clear() {
            ixdedorPowerLineSWIGPINVOKE.PowerGenerator_clear(swigCPtr);
        }

        public virtual bool store(ixdedorStream.StorageStream str) {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            // store and restore return the native result, but a pending native exception is thrown
            // in place of that result.
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool restore(ixdedorStream.StorageStream str) {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerGenerator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}

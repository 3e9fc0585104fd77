/*
 * Wraps a native reference holder for a lookup table. It forwards pointer operations (assign,
 * swap, release, validity) and table calls (insertValue, lookup, default value, serialization and
 * Uuid settings) through ixdedorSWIGPINVOKE. Dispose() or the finalizer reach Dispose(bool), which
 * either unreferences or deletes the native holder depending on base.isReferencedClass(), and
 * clears the ownership flag first so this happens at most once. Methods returning
 * ixdedorLookupTable or LookupTableRef hand back non-owning wrappers, so disposing those never
 * frees native memory.
 */
namespace ixdedor
{
    using System;

    /// <summary>
    /// Managed handle to a native reference-counted pointer to an ixdedorLookupTable. Unlike the other
    /// wrappers here, it keeps its own ownership flag and can delete its native object.
    /// </summary>
    public class LookupTableRef : CSBase, IDisposable
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must release the native holder. Dispose clears it before
        /// releasing, so a second call does nothing.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// base(false) is passed regardless of cMemoryOwn; the ownership flag this class acts on is
        /// stored here.
        /// </summary>
        public LookupTableRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(LookupTableRef obj)
        {
            return ((obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero));
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        ~LookupTableRef()
        {
            // Runs Dispose(false) when the wrapper is collected without an explicit Dispose.
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after an explicit Dispose stops the finalizer from running
            // Dispose(false) again.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock(this)
            {
                if (base.isReferencedClass())
                {
                    if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                    {
                        this.swigCMemOwn = false;
                        try
                        {
                            // This calls the class's own parameterless unreference() defined
                            // below, which forwards to the native holder. An
                            // AccessViolationException from it is swallowed so that disposal can
                            // finish.
                            this.unreference();
                        }
                        catch (AccessViolationException)
                        {
                        }
                    }
                }
                else if (this.swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
                {
                    this.swigCMemOwn = false;
                    // This method makes no base.Dispose call, so disposal ends after this delete.
                    ixdedorSWIGPINVOKE.delete_LookupTableRef(this.swigCPtr);
                }
            }
        }

        /// <summary>
        /// The constructors pass true for ownership, so the new native holder is released when this
        /// wrapper is disposed or finalized.
        /// </summary>
        public LookupTableRef() : this(ixdedorSWIGPINVOKE.new_LookupTableRef__SWIG_0(), true)
        {
        }

        public LookupTableRef(ixdedorLookupTable ptr) : this(ixdedorSWIGPINVOKE.new_LookupTableRef__SWIG_1(ixdedorLookupTable.getCPtr(ptr)), true)
        {
        }

        public LookupTableRef(LookupTableRef rp) : this(ixdedorSWIGPINVOKE.new_LookupTableRef__SWIG_2(LookupTableRef.getCPtr(rp)), true)
        {
            // A null rp reaches native code as a zero pointer through getCPtr. Any error recorded
            // by the native copy is rethrown here, after the owning wrapper has been built.
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public LookupTableRef Assign(LookupTableRef rp)
        {
            // The pointer returned by the native assignment is wrapped with ownership false, so
            // disposing the returned wrapper leaves the native holder alone. The pending-exception
            // check runs after that wrapper is built.
            LookupTableRef result = new LookupTableRef(ixdedorSWIGPINVOKE.LookupTableRef_Assign__SWIG_0(this.swigCPtr, LookupTableRef.getCPtr(rp)), false);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public LookupTableRef Assign(ixdedorLookupTable ptr)
        {
            // Works like the overload above, but with no pending-exception check after the native
            // call.
            return new LookupTableRef(ixdedorSWIGPINVOKE.LookupTableRef_Assign__SWIG_1(this.swigCPtr, ixdedorLookupTable.getCPtr(ptr)), false);
        }

        public bool LessThan(LookupTableRef rp)
        {
            bool result = ixdedorSWIGPINVOKE.LookupTableRef_LessThan(this.swigCPtr, LookupTableRef.getCPtr(rp));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }

        public ixdedorLookupTable __ref__()
        {
            // __ref__ wraps whatever pointer comes back without a zero check, whereas __deref__,
            // get and release return null for a zero pointer.
            return new ixdedorLookupTable(ixdedorSWIGPINVOKE.LookupTableRef___ref__(this.swigCPtr), false);
        }

        public ixdedorLookupTable __deref__()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.LookupTableRef___deref__(this.swigCPtr);
            return !(cPtr == IntPtr.Zero) ? new ixdedorLookupTable(cPtr, false) : (ixdedorLookupTable) null;
        }

        public ixdedorLookupTable get()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.LookupTableRef_get(this.swigCPtr);
            return !(cPtr == IntPtr.Zero) ? new ixdedorLookupTable(cPtr, false) : (ixdedorLookupTable) null;
        }

        public bool Not()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_Not(this.swigCPtr);
        }

        public bool isValid()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_isValid(this.swigCPtr);
        }

        public ixdedorLookupTable release()
        {
            IntPtr cPtr = ixdedorSWIGPINVOKE.LookupTableRef_release(this.swigCPtr);
            // Returns a non-owning wrapper or null, so the returned table is not freed when that
            // wrapper is disposed.
            return !(cPtr == IntPtr.Zero) ? new ixdedorLookupTable(cPtr, false) : (ixdedorLookupTable) null;
        }

        public void forceClear()
        {
            ixdedorSWIGPINVOKE.LookupTableRef_forceClear(this.swigCPtr);
        }

        public void swap(LookupTableRef rp)
        {
            // Both holders are passed as handles, so a null rp becomes a zero pointer, and any
            // error recorded by the native swap is rethrown.
            ixdedorSWIGPINVOKE.LookupTableRef_swap(this.swigCPtr, LookupTableRef.getCPtr(rp));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public void clear()
        {
            ixdedorSWIGPINVOKE.LookupTableRef_clear(this.swigCPtr);
        }

        /// <summary>
        /// The x and y doubles cross to native code unchanged, and getNumValues reports the count
        /// as an unsigned int.
        /// </summary>
        public void insertValue(double x, double y)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_insertValue(this.swigCPtr, x, y);
        }

        public uint getNumValues()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getNumValues(this.swigCPtr);
        }

        public double lookup(double x)
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_lookup(this.swigCPtr, x);
        }

        public void setDefaultValue(double defaultValue)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_setDefaultValue(this.swigCPtr, defaultValue);
        }

        public double getDefaultValue()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getDefaultValue(this.swigCPtr);
        }

        public void setValues(RealPairVector values)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_setValues(this.swigCPtr, RealPairVector.getCPtr(values));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public double resultScalerFunction()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_resultScalerFunction(this.swigCPtr);
        }

        public void reference(IntPtr ptr)
        {
            // The IntPtr overloads of reference and unreference pass a raw pointer alongside this
            // holder's handle, unlike the parameterless ones that Dispose uses.
            ixdedorSWIGPINVOKE.LookupTableRef_reference__SWIG_0(this.swigCPtr, ptr);
        }

        public void reference()
        {
            ixdedorSWIGPINVOKE.LookupTableRef_reference__SWIG_1(this.swigCPtr);
        }

        public void unreference(IntPtr ptr)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_unreference__SWIG_0(this.swigCPtr, ptr);
        }

        public void unreference()
        {
            ixdedorSWIGPINVOKE.LookupTableRef_unreference__SWIG_1(this.swigCPtr);
        }

        public int getReferenceCount()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getReferenceCount(this.swigCPtr);
        }

        public void setFinished()
        {
            ixdedorSWIGPINVOKE.LookupTableRef_setFinished(this.swigCPtr);
        }

        public bool isFinished()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_isFinished(this.swigCPtr);
        }

        public Uuid getUuid()
        {
            // The result is wrapped with ownership true, so the caller's Uuid wrapper frees that
            // native Uuid when disposed.
            return new Uuid(ixdedorSWIGPINVOKE.LookupTableRef_getUuid(this.swigCPtr), true);
        }

        public void setUuid(Uuid uuid)
        {
            // The Uuid goes by handle, so a null argument reaches native code as a zero pointer,
            // and any error recorded there is rethrown.
            ixdedorSWIGPINVOKE.LookupTableRef_setUuid(this.swigCPtr, Uuid.getCPtr(uuid));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending)
            {
                throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public uint getIndex()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getIndex(this.swigCPtr);
        }

        public void setEnableSerialization(bool flag)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_setEnableSerialization(this.swigCPtr, flag);
        }

        public bool getEnableSerialization()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getEnableSerialization(this.swigCPtr);
        }

        public void setEnableUuidGeneration(bool flag)
        {
            ixdedorSWIGPINVOKE.LookupTableRef_setEnableUuidGeneration(this.swigCPtr, flag);
        }

        public bool getEnableUuidGeneration()
        {
            return ixdedorSWIGPINVOKE.LookupTableRef_getEnableUuidGeneration(this.swigCPtr);
        }
    }

}

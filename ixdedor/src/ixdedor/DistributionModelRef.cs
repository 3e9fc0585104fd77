/*
 * Wraps a native reference holder for an emitter distribution model and exposes the model's
 * properties through it. The holder is the owned object, and disposing the wrapper releases it.
 * The model and Serializable wrappers it hands back are created without ownership, while getUuid
 * returns a Uuid created with ownership. Most members are one-line forwards through the holder's
 * handle. Copy construction, Assign from another holder, LessThan, swap and setUuid also rethrow
 * any exception recorded during the native call.
 */
namespace ixdedor {
    using System;

	public class DistributionModelRef : CSBase, IDisposable {
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  /// <summary>
	  /// cMemoryOwn decides whether Dispose releases the native holder; wrappers made by Assign
	  /// pass false.
	  /// </summary>
	  public DistributionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// A null wrapper yields a zero handle, so passing null to Assign, LessThan or swap sends a
	  /// null pointer to the native call.
	  /// </summary>
	  public static System.Runtime.InteropServices.HandleRef getCPtr(DistributionModelRef obj) {
	    if (obj != null)
	      return obj.swigCPtr;
	    else
	      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

	  ~DistributionModelRef() {
	    Dispose(false);
	  }
	
	  public void Dispose() {
	    Dispose(true);
	    System.GC.SuppressFinalize(this);
	  }
	
	  protected virtual void Dispose(bool disposing)
      {
        lock(this) {
          // Inside this class the parameterless unreference call binds to the forwarding method
          // declared below. The referenced path therefore calls
          // DistributionModelRef_unreference__SWIG_1 through this handle.
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                    unreference();
              }
              catch (System.AccessViolationException) {}
            }
          }
          else {
            // A non-referenced holder is deleted natively at most once, because ownership is
            // cleared first and a repeated Dispose then skips the delete.
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              ixdedorSWIGPINVOKE.delete_DistributionModelRef(swigCPtr);
            }
          }
        }
      }
	
	  /// <summary>
	  /// Each constructor creates a new native holder that this wrapper owns.
	  /// </summary>
	  public DistributionModelRef() : this(ixdedorSWIGPINVOKE.new_DistributionModelRef__SWIG_0(), true) {
	  }
 
      public DistributionModelRef(Emitter.DistributionModel ptr) : this(ixdedorSWIGPINVOKE.new_DistributionModelRef__SWIG_1(Emitter.DistributionModel.getCPtr(ptr)), true) {
      }

      public DistributionModelRef(DistributionModelRef rp) : this(ixdedorSWIGPINVOKE.new_DistributionModelRef__SWIG_2(DistributionModelRef.getCPtr(rp)), true) {
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public DistributionModelRef Assign(DistributionModelRef rp) {
        // Assign returns a non-owning wrapper around the pointer the native call gives back, so
        // disposing the result leaves that native holder alive.
        DistributionModelRef ret = new DistributionModelRef(ixdedorSWIGPINVOKE.DistributionModelRef_Assign__SWIG_0(swigCPtr, DistributionModelRef.getCPtr(rp)), false);
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public DistributionModelRef Assign(Emitter.DistributionModel ptr) {
        return new DistributionModelRef(ixdedorSWIGPINVOKE.DistributionModelRef_Assign__SWIG_1(swigCPtr, Emitter.DistributionModel.getCPtr(ptr)), false);
      }

      /// <summary>
      /// Compares the two holders on the native side and rethrows any recorded exception before
      /// returning the result.
      /// </summary>
      public bool LessThan(DistributionModelRef rp) {
        bool ret = ixdedorSWIGPINVOKE.DistributionModelRef_LessThan(swigCPtr, DistributionModelRef.getCPtr(rp));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// __ref__ wraps the returned pointer without a null check, unlike __deref__ and get, which
      /// turn a zero pointer into null.
      /// </summary>
      public Emitter.DistributionModel __ref__() {
        return new Emitter.DistributionModel(ixdedorSWIGPINVOKE.DistributionModelRef___ref__(swigCPtr), false);
      }

      public Emitter.DistributionModel __deref__() {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef___deref__(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      }

      public Emitter.DistributionModel get() {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      }

      public bool Not() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_Not(swigCPtr);
      }

      public bool isValid() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_isValid(swigCPtr);
      }

      /// <summary>
      /// Returns a non-owning model wrapper, or null when the native call returns a zero pointer.
      /// </summary>
      public Emitter.DistributionModel release() {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef_release(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      }

      public void forceClear() {
        ixdedorSWIGPINVOKE.DistributionModelRef_forceClear(swigCPtr);
      }

      /// <summary>
      /// Passes both handles to one native call; a pending exception is rethrown after it.
      /// </summary>
      public void swap(DistributionModelRef rp) {
        ixdedorSWIGPINVOKE.DistributionModelRef_swap(swigCPtr, DistributionModelRef.getCPtr(rp));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The weight is passed straight through and read back from the native side; this wrapper
      /// caches nothing.
      /// </summary>
      public void setProbabilityWeight(double weight) {
        ixdedorSWIGPINVOKE.DistributionModelRef_setProbabilityWeight(swigCPtr, weight);
      }

      public double getProbabilityWeight() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getProbabilityWeight(swigCPtr);
      }

      public ulong getActivationCount() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getActivationCount(swigCPtr);
      }

      public double getVolume() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getVolume(swigCPtr);
      }

      public double getMass() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getMass(swigCPtr);
      }

      /// <summary>
      /// create, fromSerializable and asSerializable all return non-owning wrappers, with null for
      /// a zero pointer.
      /// </summary>
      public Serializable create() {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef_create(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      }

      public Emitter.DistributionModel fromSerializable(Serializable obj) {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
        return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
      }

      public Serializable asSerializable() {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionModelRef_asSerializable(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      }

      public Uuid getUuid() {
        // Unlike the other getters, this creates the Uuid wrapper with ownership set to true.
        return new Uuid(ixdedorSWIGPINVOKE.DistributionModelRef_getUuid(swigCPtr), true);
      }

      public uint getIndex() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getIndex(swigCPtr);
      }

      public string getClassName() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getClassName(swigCPtr);
      }

      public void setEnableSerialization(bool flag) {
        ixdedorSWIGPINVOKE.DistributionModelRef_setEnableSerialization(swigCPtr, flag);
      }

      public void setUuid(Uuid uuid) {
        ixdedorSWIGPINVOKE.DistributionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool getEnableSerialization() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getEnableSerialization(swigCPtr);
      }

      /// <summary>
      /// reference and unreference each come in two forms: one forwards an extra pointer argument,
      /// the other forwards none. getReferenceCount reads a count from the native side.
      /// </summary>
      public void reference(IntPtr ptr) {
        ixdedorSWIGPINVOKE.DistributionModelRef_reference__SWIG_0(swigCPtr, ptr);
      }

      public void reference() {
        ixdedorSWIGPINVOKE.DistributionModelRef_reference__SWIG_1(swigCPtr);
      }

      public void unreference(IntPtr ptr) {
        ixdedorSWIGPINVOKE.DistributionModelRef_unreference__SWIG_0(swigCPtr, ptr);
      }

      public void unreference() {
        ixdedorSWIGPINVOKE.DistributionModelRef_unreference__SWIG_1(swigCPtr);
      }

      public int getReferenceCount() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getReferenceCount(swigCPtr);
      }

      /// <summary>
      /// setFinished and isFinished, like the serialization and uuid-generation flags below, set
      /// and read native state with no checks on this side.
      /// </summary>
      public void setFinished() {
        ixdedorSWIGPINVOKE.DistributionModelRef_setFinished(swigCPtr);
      }

      public bool isFinished() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_isFinished(swigCPtr);
      }

      public void setEnableUuidGeneration(bool flag) {
        ixdedorSWIGPINVOKE.DistributionModelRef_setEnableUuidGeneration(swigCPtr, flag);
      }

      public bool getEnableUuidGeneration() {
        return ixdedorSWIGPINVOKE.DistributionModelRef_getEnableUuidGeneration(swigCPtr);
      }
	}
}

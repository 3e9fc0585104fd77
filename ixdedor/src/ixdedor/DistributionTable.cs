/*
 * Wraps a native distribution table behind a HandleRef and forwards each call through
 * ixdedorSWIGPINVOKE. Native pointers that come back are turned into Emitter.DistributionTable,
 * Emitter.DistributionModel, Serializable, Uuid or vector wrappers. swigCMemOwn, fixed at
 * construction, decides whether this wrapper releases the native object. The public constructors
 * own what they create, while Assign, get, release and the other accessors return non-owning
 * wrappers. Some calls check SWIGPendingException afterwards, so an error recorded on the native
 * side surfaces as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class DistributionTable : CSBase, IDisposable {
  /// <summary>
  /// Holding the wrapper in the HandleRef keeps it from being collected while a native call that
  /// received this handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose, or the finalizer after an explicit Dispose, does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only if this wrapper should release cPtr; otherwise whoever owns the
  /// native object keeps that duty.
  /// </summary>
  public DistributionTable(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DistributionTable obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // this call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without touching swigCMemOwn and without releasing the previous native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~DistributionTable() {
    // Dispose(bool) never looks at disposing, so the finalizer releases the native object exactly
    // as an explicit Dispose would.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

      protected virtual void Dispose(bool disposing) {
      // The lock stops two threads disposing at once from both seeing swigCMemOwn true and
      // releasing twice.
      lock(this) {
        // Reference-counted objects are released through unreference rather than deleted; an
        // AccessViolationException from that call is swallowed so Dispose still completes.
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The handle is not reset after deletion, so the wrapper must not be used again.
          ixdedorSWIGPINVOKE.delete_DistributionTable(swigCPtr);
        }
      }
    }


  public DistributionTable() : this(ixdedorSWIGPINVOKE.new_DistributionTable__SWIG_0(), true) {
  }

  public DistributionTable(Emitter.DistributionTable ptr) : this(ixdedorSWIGPINVOKE.new_DistributionTable__SWIG_1(Emitter.DistributionTable.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy construction; unlike the Emitter.DistributionTable overload, errors recorded natively are
  /// rethrown here.
  /// </summary>
  public DistributionTable(DistributionTable rp) : this(ixdedorSWIGPINVOKE.new_DistributionTable__SWIG_2(DistributionTable.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistributionTable Assign(DistributionTable rp) {
    // The result is non-owning, so disposing it never releases the object it points at.
    DistributionTable ret = new DistributionTable(ixdedorSWIGPINVOKE.DistributionTable_Assign__SWIG_0(swigCPtr, DistributionTable.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DistributionTable Assign(Emitter.DistributionTable ptr) {
    DistributionTable ret = new DistributionTable(ixdedorSWIGPINVOKE.DistributionTable_Assign__SWIG_1(swigCPtr, Emitter.DistributionTable.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(DistributionTable rp) {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_LessThan(swigCPtr, DistributionTable.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ always yields a wrapper, even for a zero native result, whereas __deref__, get and
  /// release below turn a zero pointer into null.
  /// </summary>
  public Emitter.DistributionTable __ref__() {
    Emitter.DistributionTable ret = new Emitter.DistributionTable(ixdedorSWIGPINVOKE.DistributionTable___ref__(swigCPtr), false);
    return ret;
  }

  public Emitter.DistributionTable __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable___deref__(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    return ret;
  }

  public Emitter.DistributionTable get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable_get(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own what the native release call hands back, so disposing it
  /// releases nothing.
  /// </summary>
  public Emitter.DistributionTable release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable_release(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    return ret;
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.DistributionTable_forceClear(swigCPtr);
  }

  public void swap(DistributionTable rp) {
    ixdedorSWIGPINVOKE.DistributionTable_swap(swigCPtr, DistributionTable.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addModel(Emitter.DistributionModel model) {
    ixdedorSWIGPINVOKE.DistributionTable_addModel(swigCPtr, Emitter.DistributionModel.getCPtr(model));
  }

  public DistributionModelRefVector getModels() {
    // The vector wrapper does not own its native storage, so disposing it leaves the table's
    // models in place.
    DistributionModelRefVector ret = new DistributionModelRefVector(ixdedorSWIGPINVOKE.DistributionTable_getModels(swigCPtr), false);
    return ret;
  }

  public Emitter.DistributionModel getRandomModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable_getRandomModel(swigCPtr);
    // A zero native result becomes null, so callers must check before use.
    Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    return ret;
  }

  public void setSeed(uint seed) {
    ixdedorSWIGPINVOKE.DistributionTable_setSeed(swigCPtr, seed);
  }

  public double calculateTotalWeight() {
    double ret = ixdedorSWIGPINVOKE.DistributionTable_calculateTotalWeight(swigCPtr);
    return ret;
  }

  public void setProbabilityQuantity(Emitter.Quantity quantity) {
    // The enum travels as its underlying int and is cast back in getProbabilityQuantity, so both
    // sides must agree on member values.
    ixdedorSWIGPINVOKE.DistributionTable_setProbabilityQuantity(swigCPtr, (int)quantity);
  }

  public Emitter.Quantity getProbabilityQuantity() {
    Emitter.Quantity ret = (Emitter.Quantity)ixdedorSWIGPINVOKE.DistributionTable_getProbabilityQuantity(swigCPtr);
    return ret;
  }

  public Emitter.DistributionTable fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.DistributionTable_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    return ret;
  }

  public Uuid getUuid() {
    // Unlike the other accessors, this wrapper is created owning, so disposing the Uuid releases
    // the native value returned for it.
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.DistributionTable_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.DistributionTable_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.DistributionTable_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.DistributionTable_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    // A null Uuid is sent as a zero pointer; any error recorded natively for this call is thrown
    // here.
    ixdedorSWIGPINVOKE.DistributionTable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.DistributionTable_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.DistributionTable_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.DistributionTable_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this parameterless overload when isReferencedClass() reports true.
    ixdedorSWIGPINVOKE.DistributionTable_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.DistributionTable_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.DistributionTable_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.DistributionTable_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.DistributionTable_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}

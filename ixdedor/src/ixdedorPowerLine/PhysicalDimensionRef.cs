/*
 * Wraps a native reference handle to a physical dimension so managed code can call its methods
 * through the ixdedorPowerLineSWIGPINVOKE entry points. Each instance holds the native address in
 * swigCPtr and an ownership flag in swigCMemOwn. Every method passes swigCPtr plus unwrapped
 * arguments across. Pointer results come back as new non-owning wrappers, or as null when the
 * native side returns zero. Ownership matters only at disposal: an owning wrapper releases its
 * native object at most once, either through unreference or a direct delete, depending on
 * isReferencedClass. Calls that can record a native error check SWIGPendingException afterwards
 * and rethrow it in managed code.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from ixdedor.CSBase, whose isReferencedClass decides which of the two release paths
/// Dispose takes.
/// </summary>
public class PhysicalDimensionRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the wrapper stays reachable and cannot
  /// be finalized while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object. Dispose clears it before
  /// releasing, so later Dispose calls find it false and do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every other constructor chains here. Accessors below pass false, so wrappers over objects
  /// owned elsewhere never release them.
  /// </summary>
  public PhysicalDimensionRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PhysicalDimensionRef obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // managed code throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the address is replaced; swigCMemOwn is left as it was, so the existing ownership applies
  /// to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~PhysicalDimensionRef() {
    // Dispose(bool) never reads its argument, so finalization releases the native object exactly
    // as an explicit Dispose would.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped; even if it ran, the cleared ownership
    // flag would make it do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so two callers cannot both see swigCMemOwn
    // true and release the same object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native call, so a throwing or re-entrant release cannot
          // lead to a second release.
          swigCMemOwn = false;
          try {
            // For referenced classes this drops one reference instead of deleting. An
            // AccessViolationException raised here is caught and discarded, so Dispose does not
            // throw it.
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For non-referenced classes the native object is deleted outright.
          ixdedorPowerLineSWIGPINVOKE.delete_PhysicalDimensionRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native instance and owns it.
  /// </summary>
  public PhysicalDimensionRef() : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr is passed as a zero pointer through PhysicalDimension.getCPtr. The result is
  /// owning.
  /// </summary>
  public PhysicalDimensionRef(PhysicalDimension ptr) : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_1(PhysicalDimension.getCPtr(ptr)), true) {
  }

  public PhysicalDimensionRef(PhysicalDimensionRef rp) : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRef__SWIG_2(PhysicalDimensionRef.getCPtr(rp)), true) {
    // A native error is rethrown only after the chained constructor has already stored the pointer
    // and set ownership to true.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionRef Assign(PhysicalDimensionRef rp) {
    // Assignment happens on this wrapper's native handle. The returned wrapper is non-owning, so
    // disposing it never releases anything.
    PhysicalDimensionRef ret = new PhysicalDimensionRef(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_Assign__SWIG_0(swigCPtr, PhysicalDimensionRef.getCPtr(rp)), false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionRef Assign(PhysicalDimension ptr) {
    return new PhysicalDimensionRef(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_Assign__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(ptr)), false);
  }

  public bool LessThan(PhysicalDimensionRef rp) {
    // rp is unwrapped with getCPtr, so a null rp is compared as a zero pointer.
    bool ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_LessThan(swigCPtr, PhysicalDimensionRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension __ref__() {
    // Unlike __deref__ and get, this wraps whatever pointer comes back without testing for zero,
    // so it never returns null.
    return new PhysicalDimension(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef___ref__(swigCPtr), false);
  }

  public PhysicalDimension __deref__() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public PhysicalDimension get() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public bool Not() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native side returns zero.
  /// </summary>
  public PhysicalDimension release() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public void forceClear() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_forceClear(swigCPtr);
  }

  public void swap(PhysicalDimensionRef rp) {
    // The exchange happens only on the native side. Both managed wrappers keep their own swigCPtr
    // and swigCMemOwn.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_swap(swigCPtr, PhysicalDimensionRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    // Both arguments are unwrapped with getCPtr, so either may be null and is passed as zero.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
  }

  public double getValue() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getValue(swigCPtr);
  }

  public void setValue(double value) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setValue(swigCPtr, value);
  }

  public double getGradient() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getGradient(swigCPtr);
  }

  public void setGradient(double value) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setGradient(swigCPtr, value);
  }

  public double getSecondGradient() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getSecondGradient(swigCPtr);
  }

  public string getName() {
    // The native side returns UTF-8 bytes, which are decoded here. setName encodes to UTF-8 before
    // the call.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getName(swigCPtr));
  }

  public void setName(string name) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    // A native error set during setName is rethrown here as a managed exception.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reserveBody() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_reserveBody(swigCPtr);
  }

  public ixdedor.RigidBody getReservedBody() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getReservedBody__SWIG_0(swigCPtr);
    // The body wrapper is non-owning; null means the native side returned zero.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.RigidBody getOrReserveBody() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOrReserveBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public bool hasReservedBody() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_hasReservedBody(swigCPtr);
  }

  public Unit getUnit() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getUnit__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public bool isExternalBody() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_isExternalBody(swigCPtr);
  }

  public double getMassProperty() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getMassProperty(swigCPtr);
  }

  public void setMassProperty(double massProperty) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setMassProperty(swigCPtr, massProperty);
  }

  public double getInputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputLoad(swigCPtr);
  }

  public double getOutputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOutputLoad(swigCPtr);
  }

  public void addLoad(double load) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_addLoad(swigCPtr, load);
  }

  public double getPowerIn() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getPowerIn(swigCPtr);
  }

  public double getPowerOut() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getPowerOut(swigCPtr);
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint(uint outputConnection) {
    // The connection index is passed unchanged. A zero result becomes null rather than an empty
    // wrapper.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getConstraint__SWIG_0(swigCPtr, outputConnection);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getConstraint__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint(uint inputConnection) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConstraint__SWIG_0(swigCPtr, inputConnection);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConstraint__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public ixdedor.Vec3 getWorldDirection() {
    // The vector comes straight back from the native entry point, with no wrapper constructed
    // here.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getWorldDirection(swigCPtr);
  }

  public void setVelocityDamping(float damping) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setVelocityDamping(swigCPtr, damping);
  }

  public float getVelocityDamping() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getVelocityDamping(swigCPtr);
  }

  public void renderDebug() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_renderDebug(swigCPtr);
  }

  public void clear() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_clear(swigCPtr);
  }

  public uint getNumInputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getNumInputConnections(swigCPtr);
  }

  public uint getNumOutputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getNumOutputConnections(swigCPtr);
  }

  public uint getNumConnections(UnitSide side) {
    // The enum is cast to int before crossing the native boundary. For example, a side whose enum
    // value is 1 arrives on the native side as 1.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getNumConnections__SWIG_0(swigCPtr, (int)side);
  }

  public uint getNumConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getNumConnections__SWIG_1(swigCPtr);
  }

  public Connection getInputConnection() {
    // This and the following connection lookups all return null when the native side returns zero.
    // The wrappers they return are non-owning.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getInputConnection(Connector connector) {
    // A null connector or unit is passed as a zero pointer through its getCPtr.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getInputConnection(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getOutputConnection() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getOutputConnection(Connector connector) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getOutputConnection(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getOutputConnections() {
    // The collection getters wrap their result without a zero check. The wrappers are non-owning,
    // so disposing them leaves the native collection alone.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getOutputConnections(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getInputConnections() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getInputConnections(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getConnections(UnitSide side) {
    // The enum is passed as its int value, as in getNumConnections.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getConnections(swigCPtr, (int)side), false);
  }

  public uint getBodyIndexIn(SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t bodyToIndexTable) {
    // The lookup table is unwrapped with its own getCPtr. A native error during the lookup is
    // rethrown before the index is returned.
    uint ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getBodyIndexIn(swigCPtr, SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t.getCPtr(bodyToIndexTable));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DimensionState getState() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getState__SWIG_0(swigCPtr);
    // The state accessors return null when the native side returns zero, or a non-owning wrapper
    // of the requested state type otherwise.
    return (cPtr == IntPtr.Zero) ? null : new DimensionState(cPtr, false);
  }

  public AbstractDimensionState1Dof get1DofState() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_get1DofState__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState1Dof(cPtr, false);
  }

  public AbstractDimensionState3Dof get3DofState() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_get3DofState__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
  }

  public bool store(ixdedorStream.StorageStream str) {
    // The bool comes from the native call. A pending native error takes priority and is thrown
    // instead of returning it.
    bool ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(ixdedorStream.StorageStream in_) {
    // Same contract as store: the stream is unwrapped with getCPtr, and a pending native error is
    // thrown instead of returning the result.
    bool ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTypeName() {
    // The string is returned straight from the entry point, unlike getName, which decodes UTF-8
    // bytes.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getTypeName(swigCPtr);
  }

  public int getType() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getType(swigCPtr);
  }

  public string getStaticTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getStaticTypeName(swigCPtr);
  }

  public int getStaticType() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getStaticType(swigCPtr);
  }

  public int getNumberOfPhysicalDimensions() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getNumberOfPhysicalDimensions(swigCPtr);
  }

  public void reference(IntPtr ptr) {
    // This overload passes a raw pointer through unchanged.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this parameterless overload when isReferencedClass is true.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_isFinished(swigCPtr);
  }

  public ixdedor.Uuid getUuid() {
    // Unlike the other getters, this creates an owning wrapper, so disposing the returned Uuid
    // releases its native memory.
    return new ixdedor.Uuid(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getUuid(swigCPtr), true);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // The uuid is unwrapped with getCPtr, and a native error set during the call is rethrown here.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    // The flag is forwarded as is. getEnableSerialization reads the value back from the native
    // object.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    // The flag is forwarded as is. getEnableUuidGeneration reads the value back from the native
    // object.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

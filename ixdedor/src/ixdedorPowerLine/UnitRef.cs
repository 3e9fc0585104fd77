/*
 * Wraps a native reference to a Unit so managed code can work with it. Nearly every method passes
 * this object's native handle, and the native handles of its arguments, to an entry point in
 * ixdedorPowerLineSWIGPINVOKE. Returned pointers are wrapped in managed proxies, most of which do
 * not own their native memory. The wrapper keeps the native pointer in swigCPtr and an ownership
 * flag in swigCMemOwn. Dispose or the finalizer releases owned memory once, by unreference or by
 * delete_UnitRef. Many methods check a pending-exception slot after the native call and rethrow
 * it, so native errors reach the caller as managed exceptions.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy over a native unit reference: it extends ixdedor.CSBase, calling the base constructor with
/// false, and implements IDisposable so owned native memory can be released without waiting for the
/// finalizer.
/// </summary>
public class UnitRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable until each P/Invoke
  /// call that receives the handle has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object; Dispose sets it to false before
  /// releasing, so later Dispose calls skip the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false for pointers borrowed from elsewhere,
  /// so disposing this wrapper leaves them alone.
  /// </summary>
  public UnitRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(UnitRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at a different native object; ownership is left unchanged and the previous
  /// pointer is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only if Dispose was not called first, because Dispose suppresses finalization; the
  /// release then happens on the finalizer thread.
  /// </summary>
  ~UnitRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release so the finalizer does not repeat the work.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted: explicit disposal and finalization take the same
  /// path. lock(this) keeps two concurrent callers from both passing the ownership check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() returns true, the native object is released through the
      // parameterless unreference; otherwise it is deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero){
          // Cleared before the native call, so even if unreference fails, a repeated Dispose will
          // not try again.
          swigCMemOwn = false;
          // phase2 reference count if possible otherwise delete
                  try {
                      // An AccessViolationException raised here is caught and ignored, so Dispose
                      // returns normally and the wrapper stays marked as not owning.
                      unreference();
                  } catch (AccessViolationException) {
                  }
        }
      } else
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Same order as the referenced branch: the flag drops first, then delete_UnitRef frees the
        // native object.
        swigCMemOwn = false;
        ixdedorPowerLineSWIGPINVOKE.delete_UnitRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Allocates a new native reference, which this wrapper owns and must dispose.
  /// </summary>
  public UnitRef() : this(ixdedorPowerLineSWIGPINVOKE.new_UnitRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned reference around the given Unit; a null Unit reaches native code as a zero
  /// pointer through Unit.getCPtr.
  /// </summary>
  public UnitRef(Unit ptr) : this(ixdedorPowerLineSWIGPINVOKE.new_UnitRef__SWIG_1(Unit.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds a second owned reference to whatever rp refers to; a native error is rethrown only
  /// after the managed wrapper has been constructed.
  /// </summary>
  public UnitRef(UnitRef rp) : this(ixdedorPowerLineSWIGPINVOKE.new_UnitRef__SWIG_2(UnitRef.getCPtr(rp)), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRef Assign(UnitRef rp) {
     // The result is a non-owning wrapper, so disposing it does not release the native object it
     // points to.
     UnitRef ret = new UnitRef(ixdedorPowerLineSWIGPINVOKE.UnitRef_Assign__SWIG_0(swigCPtr, UnitRef.getCPtr(rp)), false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning result as the UnitRef overload, but this overload does not check for a pending
  /// native exception.
  /// </summary>
  public UnitRef Assign(Unit ptr) {
    UnitRef ret = new UnitRef(ixdedorPowerLineSWIGPINVOKE.UnitRef_Assign__SWIG_1(swigCPtr, Unit.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Compares two references natively; a null rp becomes a zero pointer, and a native error is
  /// rethrown after the call.
  /// </summary>
  public bool LessThan(UnitRef rp) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_LessThan(swigCPtr, UnitRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the returned pointer, even a zero pointer, unlike __deref__ and get, which return
  /// null in that case.
  /// </summary>
  public Unit __ref__() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef___ref__(swigCPtr);
    return new Unit(cPtr, false);
  }

  public Unit __deref__() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  /// <summary>
  /// Returns null when the reference is empty; otherwise returns a borrowed Unit wrapper that the
  /// caller must not treat as owned.
  /// </summary>
  public Unit get() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public bool Not() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Unit wrapper does not own its native memory, whatever the native release does to
  /// this reference.
  /// </summary>
  public Unit release() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public void forceClear() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges the native targets of this reference and rp; both managed wrappers keep their own
  /// handles and ownership flags.
  /// </summary>
  public void swap(UnitRef rp) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_swap(swigCPtr, UnitRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConnected(Unit otherUnit) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_isConnected(swigCPtr, Unit.getCPtr(otherUnit));
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied result container rather than returning a new one; the side is cast
  /// to int, so its numeric value must match the native enumeration.
  /// </summary>
  public void getConnectedUnits(UnitPtrSetVector result, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectedUnits(swigCPtr, UnitPtrSetVector.getCPtr(result), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(ixdedor.RigidBody body) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_attach(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// The five connect overloads differ only in which native entry point they choose; none of them
  /// checks for a pending exception, and the bool result comes straight from native code.
  /// </summary>
  public bool connect(Connector connector) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_connect__SWIG_0(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool connect(Unit otherUnit, Connector connector) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_connect__SWIG_1(swigCPtr, Unit.getCPtr(otherUnit), Connector.getCPtr(connector));
    return ret;
  }

  public bool connect(Unit otherUnit) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_connect__SWIG_2(swigCPtr, Unit.getCPtr(otherUnit));
    return ret;
  }

  /// <summary>
  /// Both sides cross the boundary as int values, in the order mySide, otherSide.
  /// </summary>
  public bool connect(UnitSide mySide, UnitSide otherSide, Unit other, Connector connector) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_connect__SWIG_3(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other), Connector.getCPtr(connector));
    return ret;
  }

  public bool connect(UnitSide mySide, UnitSide otherSide, Unit other) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_connect__SWIG_4(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other));
    return ret;
  }

  /// <summary>
  /// Returns the native result for removing the connection to one unit; disconnectAll below removes
  /// all connections without reporting a result.
  /// </summary>
  public bool disconnect(Unit unit) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_disconnect(swigCPtr, Unit.getCPtr(unit));
    return ret;
  }

  public void disconnectAll() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_disconnectAll(swigCPtr);
  }

  /// <summary>
  /// Unlike most getters, the result wrapper is created as owning, so disposing it releases the
  /// native pair it points to.
  /// </summary>
  public SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t ret = new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectableDimension(swigCPtr, type, (int)side), true);
    return ret;
  }

  /// <summary>
  /// Returns null when native code reports no input dimension for this type; the output variant
  /// below follows the same rule.
  /// </summary>
  public PhysicalDimension getConnectableInputDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectableInputDimension(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public PhysicalDimension getConnectableOutputDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectableOutputDimension(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  /// <summary>
  /// Fills the caller's types container for the given side and rethrows any native error
  /// afterwards.
  /// </summary>
  public void getConnectableDimensionTypes(SWIGTYPE_p_ixdedor__VectorT_int_t types, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_int_t.getCPtr(types), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the side as a pointer wrapper rather than a UnitSide value, unlike the other side-taking
  /// methods here.
  /// </summary>
  public uint getNumConnectableDimensions(SWIGTYPE_p_Side__UnitSide side) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getNumConnectableDimensions(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// startFromCleanUnitSet is passed through unchanged; the overloads without it leave that choice
  /// to the native default.
  /// </summary>
  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, bool startFromCleanUnitSet) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(unitSet));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, UnitSide side, bool startFromCleanUnitSet) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side, startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper is non-owning, so disposing it leaves the native dimension list in place.
  /// </summary>
  public PhysicalDimensionRefVector getDimensions() {
    PhysicalDimensionRefVector ret = new PhysicalDimensionRefVector(ixdedorPowerLineSWIGPINVOKE.UnitRef_getDimensions__SWIG_0(swigCPtr), false);
    return ret;
  }

  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getDimension__SWIG_0(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  /// <summary>
  /// Read getNumActiveDimensions first to choose a valid index; a zero pointer from native code
  /// becomes null.
  /// </summary>
  public PhysicalDimension getActiveDimension(uint index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getActiveDimension__SWIG_0(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public uint getNumActiveDimensions() {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getNumActiveDimensions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native code returns UTF-8 bytes, which Utf8BytesToString turns into a managed string.
  /// </summary>
  public string buildDimensionsName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.UnitRef_buildDimensionsName(swigCPtr));
    return ret;
  }

  public void addNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_addNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  /// <summary>
  /// Unlike the PowerLine overload, this overload reports a bool result from native code.
  /// </summary>
  public bool addNotification(ixdedorSDK.Simulation simulation) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_addNotification__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public void removeNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_removeNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  /// <summary>
  /// Needs both a constraint holder and a simulation; either may be null, which arrives as a zero
  /// pointer.
  /// </summary>
  public bool removeNotification(ixdedorUtil.ConstraintHolder constraintHolder, ixdedorSDK.Simulation simulation) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_removeNotification__SWIG_1(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(constraintHolder), ixdedorSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// Null when native code returns no power line; otherwise a borrowed wrapper.
  /// </summary>
  public PowerLine getPowerLine() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getPowerLine(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
  }

  public bool hasConnector(Connector connector) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_hasConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public uint getNumConnections() {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getNumConnections(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fills result with the connectors and returns a count; the overload without a unit passes no
  /// unit to native code.
  /// </summary>
  public uint getConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getInputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getInputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getOutputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getOutputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code finds no matching input connector; getFirstOutputConnector below
  /// follows the same rule.
  /// </summary>
  public Connector getFirstInputConnector(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getFirstInputConnector(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public Connector getFirstOutputConnector(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getFirstOutputConnector(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  /// <summary>
  /// The native int is cast to UnitSide without range checking, so an undefined numeric value
  /// passes through as-is.
  /// </summary>
  public UnitSide getSide(Connector connector) {
    UnitSide ret = (UnitSide)ixdedorPowerLineSWIGPINVOKE.UnitRef_getSide(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public bool getIgnoreForStoreRestoreStream() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getIgnoreForStoreRestoreStream(swigCPtr);
    return ret;
  }

  /// <summary>
  /// postStore, postRestore, store and restore all take the same stream wrapper, return the native
  /// bool and rethrow any native error.
  /// </summary>
  public bool postStore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool postRestore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadRootToGraph() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_spreadRootToGraph(swigCPtr);
  }

  public Unit getRoot() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getRoot(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  /// <summary>
  /// Passes the root's native handle; a null root becomes a zero pointer.
  /// </summary>
  public void setRoot(Unit root) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setRoot(swigCPtr, Unit.getCPtr(root));
  }

  /// <summary>
  /// Returns the native veto decision for the given connector without checking for a pending
  /// exception.
  /// </summary>
  public bool vetoConnect(Connector connector) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_vetoConnect(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes; a native error is rethrown after the call.
  /// </summary>
  public void setName(string name) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.UnitRef_getName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// These enclosure getters return null for a zero pointer and otherwise a borrowed wrapper.
  /// </summary>
  public SubGraph getEnclosingGraph() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getEnclosingGraph__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public SubGraph getRootEnclosingGraph() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getRootEnclosingGraph__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public Unit getEnclosingUnit() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getEnclosingUnit__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public Connector getEnclosingConnector() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitRef_getEnclosingConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public bool isEnclosedWithin(SubGraph component) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
    return ret;
  }

  /// <summary>
  /// Both recursive collectors append into the caller's container and rethrow native errors.
  /// </summary>
  public void getConnectorsRecursive(ConnectorPtrVector connectors) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getUnitsRecursive(UnitPtrVector units) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No call order between prepareForStore, store and the post hooks is enforced on this side.
  /// </summary>
  public void prepareForStore() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_prepareForStore(swigCPtr);
  }

  public void prepareForRestore() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_prepareForRestore(swigCPtr);
  }

  /// <summary>
  /// Non-owning vector wrappers: the internal units and connectors stay under native ownership.
  /// </summary>
  public UnitRefVector getInternalUnits() {
    UnitRefVector ret = new UnitRefVector(ixdedorPowerLineSWIGPINVOKE.UnitRef_getInternalUnits(swigCPtr), false);
    return ret;
  }

  public ConnectorRefVector getInternalConnectors() {
    ConnectorRefVector ret = new ConnectorRefVector(ixdedorPowerLineSWIGPINVOKE.UnitRef_getInternalConnectors(swigCPtr), false);
    return ret;
  }

  public void spreadPowerLineToGraph() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_spreadPowerLineToGraph(swigCPtr);
  }

  /// <summary>
  /// The time step is passed through as a double; preUpdate and postUpdate each return the native
  /// result.
  /// </summary>
  public bool preUpdate(double timeStep) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public bool postUpdate(double timeStep) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_postUpdate(swigCPtr, timeStep);
    return ret;
  }

  /// <summary>
  /// Forwards the raw pointer unchanged, with no check on the managed side.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this parameterless form for referenced classes, so each manual call adds to the
  /// one Dispose will make.
  /// </summary>
  public void unreference() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike most getters, the Uuid wrapper owns its native memory and releases it when disposed.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorPowerLineSWIGPINVOKE.UnitRef_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the Uuid's native handle and rethrows any native error afterwards.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The serialization and UUID-generation flags are stored natively; their getters read them back
  /// from native code.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorPowerLineSWIGPINVOKE.UnitRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.UnitRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}

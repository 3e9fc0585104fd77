/*
 * Wraps one native power-line unit so managed code can build and query a graph of connected units.
 * Every method forwards to an ixdedorPowerLineSWIGPINVOKE entry point, passing swigCPtr as the
 * unit's handle and the getCPtr handle of each wrapper argument. Native pointers that come back
 * are wrapped without ownership and turned into null when zero. Calls whose native side can report
 * an error check SWIGPendingException right after the call and rethrow it in managed code. Dispose
 * either drops one reference on the native object or refuses to release it, depending on
 * isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;
namespace ixdedorPowerLine {
using global::System;
using global::System.Runtime.InteropServices;

public class Unit : SubGraph {
  /// <summary>
  /// Holds the unit's own native pointer. The base class keeps a separate upcast pointer, so the
  /// two must be updated together. HandleRef keeps this wrapper alive for the length of each
  /// P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is handed the pointer converted by Unit_SWIGUpcast, because it views the same object
  /// as a SubGraph. This class keeps the unconverted pointer. cMemoryOwn decides whether Dispose
  /// may release the native object.
  /// </summary>
  public Unit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.Unit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Unit obj) {
    // A null wrapper becomes a zero handle, so any method given a null Unit argument passes a null
    // native pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new rather than overriding it. It therefore refreshes both
  /// pointers: this class's raw pointer first, then the base's upcast copy, so the two never refer
  /// to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer( IntPtr cPtr )
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer( ixdedorPowerLineSWIGPINVOKE.Unit_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Runs under a lock on the wrapper so that concurrent Dispose calls cannot both act on the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference so that a repeated or re-entrant Dispose finds
          // nothing left to release. An AccessViolationException raised while unreferencing is
          // swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch( AccessViolationException ) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the throw, so a later Dispose reaches neither this branch nor the
        // exception again.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Reached with swigCMemOwn already false whenever this class took one of the release paths
      // above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native unit and takes ownership of it, so disposing this wrapper acts on that
  /// object.
  /// </summary>
  public Unit() : this(ixdedorPowerLineSWIGPINVOKE.new_Unit(), true) {
  }

  public virtual bool isValid() {
    return ixdedorPowerLineSWIGPINVOKE.Unit_isValid(swigCPtr);
  }

  public virtual bool isConnected(Unit otherUnit) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_isConnected(swigCPtr, Unit.getCPtr(otherUnit));
  }

  /// <summary>
  /// The native call fills the caller's result vector. The side enum travels as its int value.
  /// </summary>
  public void getConnectedUnits(UnitPtrSetVector result, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getConnectedUnits(swigCPtr, UnitPtrSetVector.getCPtr(result), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(ixdedor.RigidBody body) {
    ixdedorPowerLineSWIGPINVOKE.Unit_attach(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// The connect overloads are told apart natively by the numeric suffix on each entry point. Each
  /// returns the native success flag, and none checks for a pending exception.
  /// </summary>
  public virtual bool connect(Connector connector) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_connect__SWIG_0(swigCPtr, Connector.getCPtr(connector));
  }

  public virtual bool connect(Unit otherUnit, Connector connector) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_connect__SWIG_1(swigCPtr, Unit.getCPtr(otherUnit), Connector.getCPtr(connector));
  }

  public virtual bool connect(Unit otherUnit) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_connect__SWIG_2(swigCPtr, Unit.getCPtr(otherUnit));
  }

  /// <summary>
  /// Both sides are cast to int. The first applies to this unit and the second to other.
  /// </summary>
  public virtual bool connect(UnitSide mySide, UnitSide otherSide, Unit other, Connector connector) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_connect__SWIG_3(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other), Connector.getCPtr(connector));
  }

  public virtual bool connect(UnitSide mySide, UnitSide otherSide, Unit other) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_connect__SWIG_4(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other));
  }

  public virtual bool disconnect(Unit unit) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_disconnect(swigCPtr, Unit.getCPtr(unit));
  }

  public void disconnectAll() {
    ixdedorPowerLineSWIGPINVOKE.Unit_disconnectAll(swigCPtr);
  }

  /// <summary>
  /// Unlike the other getters, the returned pair wrapper is created with ownership (true), so
  /// disposing it releases the native pair.
  /// </summary>
  public virtual SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    return new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.Unit_getConnectableDimension(swigCPtr, type, (int)side), true);
  }

  /// <summary>
  /// The result is non-owning and null when the native side returns no dimension. Its lifetime
  /// stays with the native unit.
  /// </summary>
  public PhysicalDimension getConnectableInputDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getConnectableInputDimension(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public PhysicalDimension getConnectableOutputDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getConnectableOutputDimension(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public virtual void getConnectableDimensionTypes(SWIGTYPE_p_ixdedor__VectorT_int_t types, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_int_t.getCPtr(types), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Here the side is passed as a pointer wrapper, not as the UnitSide enum that the other
  /// overloads use.
  /// </summary>
  public virtual uint getNumConnectableDimensions(SWIGTYPE_p_Side__UnitSide side) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getNumConnectableDimensions(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// startFromCleanUnitSet is passed through to the native side. The overloads without it call
  /// separate native entry points.
  /// </summary>
  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, bool startFromCleanUnitSet) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(unitSet));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, UnitSide side, bool startFromCleanUnitSet) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side, startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector is wrapped without ownership and without a zero check, so a wrapper object is
  /// always returned.
  /// </summary>
  public PhysicalDimensionRefVector getDimensions() {
    return new PhysicalDimensionRefVector(ixdedorPowerLineSWIGPINVOKE.Unit_getDimensions__SWIG_0(swigCPtr), false);
  }

  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getDimension__SWIG_0(swigCPtr, type);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  /// <summary>
  /// index is unsigned, and a zero pointer from the native side is returned as null.
  /// getNumActiveDimensions gives the count.
  /// </summary>
  public PhysicalDimension getActiveDimension(uint index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getActiveDimension__SWIG_0(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public uint getNumActiveDimensions() {
    return ixdedorPowerLineSWIGPINVOKE.Unit_getNumActiveDimensions(swigCPtr);
  }

  public string buildDimensionsName() {
    // The native side returns UTF-8 bytes, which Utf8BytesToString decodes into a managed string.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.Unit_buildDimensionsName(swigCPtr));
  }

  /// <summary>
  /// The PowerLine overloads return nothing, while the Simulation overrides below report success as
  /// a bool.
  /// </summary>
  public void addNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.Unit_addNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public void removeNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.Unit_removeNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public override bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_addNotification__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public override bool removeNotification(ixdedorUtil.ConstraintHolder constraintHolder, ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_removeNotification__SWIG_1(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(constraintHolder), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public PowerLine getPowerLine() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getPowerLine(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
  }

  public bool hasConnector(Connector connector) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_hasConnector(swigCPtr, Connector.getCPtr(connector));
  }

  public uint getNumConnections() {
    return ixdedorPowerLineSWIGPINVOKE.Unit_getNumConnections(swigCPtr);
  }

  /// <summary>
  /// Fills result with the connectors shared with unit and returns the native count. The input and
  /// output variants below work the same way. The overloads without a unit argument fill result
  /// with this unit's connectors.
  /// </summary>
  public uint getConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getInputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getOutputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getInputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(ConnectorPtrVector result) {
    uint ret = ixdedorPowerLineSWIGPINVOKE.Unit_getOutputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side finds no matching connector, and the wrapper does not own
  /// the connector.
  /// </summary>
  public Connector getFirstInputConnector(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getFirstInputConnector(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public Connector getFirstOutputConnector(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getFirstOutputConnector(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public UnitSide getSide(Connector connector) {
    // The native int is cast straight to UnitSide with no range check, so a value that is not a
    // named member passes through unchanged.
    return (UnitSide)ixdedorPowerLineSWIGPINVOKE.Unit_getSide(swigCPtr, Connector.getCPtr(connector));
  }

  public bool getIgnoreForStoreRestoreStream() {
    return ixdedorPowerLineSWIGPINVOKE.Unit_getIgnoreForStoreRestoreStream(swigCPtr);
  }

  /// <summary>
  /// postStore and postRestore are virtual and check for pending native exceptions, as store and
  /// restore below do.
  /// </summary>
  public virtual bool postStore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Unit_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postRestore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Unit_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Unit_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Unit_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadRootToGraph() {
    ixdedorPowerLineSWIGPINVOKE.Unit_spreadRootToGraph(swigCPtr);
  }

  public Unit getRoot() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Unit_getRoot(swigCPtr);
    // A new non-owning wrapper is built on every call, so two calls give distinct Unit objects for
    // the same native root.
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public void setRoot(Unit root) {
    ixdedorPowerLineSWIGPINVOKE.Unit_setRoot(swigCPtr, Unit.getCPtr(root));
  }

  /// <summary>
  /// Returns the native verdict for this connector without any managed-side check.
  /// </summary>
  public virtual bool vetoConnect(Connector connector) {
    return ixdedorPowerLineSWIGPINVOKE.Unit_vetoConnect(swigCPtr, Connector.getCPtr(connector));
  }

}

}

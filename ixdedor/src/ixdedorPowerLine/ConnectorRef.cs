/*
 * Wraps a native connector reference object for .NET code. Each instance holds a handle to the
 * native object and a flag saying whether disposing this wrapper must release that object. Nearly
 * every method passes swigCPtr and its arguments' handles to a matching function in
 * ixdedorPowerLineSWIGPINVOKE, casting enums to int. Pointers coming back are wrapped as null when
 * zero, and otherwise as wrappers that do not own them; the one exception is getUuid. Some calls
 * check SWIGPendingException afterwards and rethrow an error raised on the native side. Release
 * happens through Dispose or the finalizer, either by unreference or by deleting the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {
/// <summary>
/// The base constructor receives false from every constructor shown here; ownership of the native
/// object is tracked by swigCMemOwn instead.
/// </summary>
public class ConnectorRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable while
  /// a P/Invoke call that uses it is running. Without it, the finalizer could release the native
  /// object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object on disposal. Dispose sets it to
  /// false before releasing, so the release happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every wrapper is built here. Owning wrappers come from the public constructors, which pass
  /// true; non-owning views of pointers returned by native calls pass false.
  /// </summary>
  public ConnectorRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into a handle for native calls. For example, getCPtr(null)
  /// yields a HandleRef around IntPtr.Zero rather than throwing, so native functions receive a zero
  /// pointer for a missing argument.
  /// </summary>
  public static HandleRef getCPtr(ConnectorRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native object without changing swigCMemOwn. A caller that swaps
  /// pointers must keep the ownership flag consistent itself.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  { swigCPtr = new HandleRef(this, cPtr); }
  
  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose suppresses finalization. It goes
  /// through the same release path as an explicit Dispose.
  /// </summary>
  ~ConnectorRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native side first, then removes this object from the finalization queue so the
  /// finalizer does not repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted: the explicit and the finalizer path behave the same.
  /// A second call finds swigCMemOwn false and does nothing. For example, Dispose() followed by
  /// Dispose() releases once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent disposal, such as a finalizer thread and an explicit Dispose, so the
    // check-then-clear of swigCMemOwn cannot run twice at once.
    lock(this) {
      // Reference-counted objects are released by dropping one reference instead of being deleted
      // outright. Any other owning wrapper deletes its native object directly.
      if ( isReferencedClass() )
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native call, so even if unreference throws, a later
          // Dispose or the finalizer will not try again.
          swigCMemOwn = false;
          try
          {
            // Uses the parameterless unreference below. An AccessViolationException raised here is
            // swallowed, so disposal does not propagate it.
            unreference();
          }
          catch(System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Deletes the native object through its native destructor. This is reached only for owning
        // wrappers whose class is not reference-counted and whose handle is non-zero.
        ixdedorPowerLineSWIGPINVOKE.delete_ConnectorRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates a new native connector reference, and this wrapper owns it. Disposing the wrapper
  /// releases it.
  /// </summary>
  public ConnectorRef() : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a native reference to the given connector, and the new wrapper owns it. A null
  /// connector is passed as a zero pointer by Connector.getCPtr.
  /// </summary>
  public ConnectorRef(Connector ptr) : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRef__SWIG_1(Connector.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Creates a native copy of another reference, which this wrapper owns. A null rp reaches native
  /// code as a zero pointer; any error raised there is rethrown after construction.
  /// </summary>
  public ConnectorRef(ConnectorRef rp) : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRef__SWIG_2(ConnectorRef.getCPtr(rp)), true) {
    // Native code records failures in SWIGPendingException instead of throwing across the
    // boundary. Checking Pending right after the call turns such a failure into a .NET exception.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRef Assign(ConnectorRef rp) {
    // The result is a non-owning wrapper (false), so disposing it neither unreferences nor
    // deletes. It views whatever object the native assignment returns.
    ConnectorRef ret = new ConnectorRef(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_Assign__SWIG_0(swigCPtr, ConnectorRef.getCPtr(rp)), false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign, but without a pending-exception check, so a native error here is not
  /// rethrown by this method.
  /// </summary>
  public ConnectorRef Assign(Connector ptr) {
    return new ConnectorRef(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_Assign__SWIG_1(swigCPtr, Connector.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Ordering comparison done by native code; a pending native error is rethrown before the result
  /// is returned.
  /// </summary>
  public bool LessThan(ConnectorRef rp) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_LessThan(swigCPtr, ConnectorRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this does not check for a zero pointer, so it always returns a
  /// non-owning Connector wrapper, even around a zero handle.
  /// </summary>
  public Connector __ref__() {
    return new Connector(ixdedorPowerLineSWIGPINVOKE.ConnectorRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer; otherwise it returns a Connector that
  /// does not own the native object.
  /// </summary>
  public Connector __deref__() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public Connector get() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public bool Not() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned Connector is wrapped without ownership (false), so this wrapper does not free it,
  /// and null is returned for a zero pointer.
  /// </summary>
  public Connector release() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  public void forceClear() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges state with rp on the native side; both wrappers keep their own handles and ownership
  /// flags. Native errors are rethrown.
  /// </summary>
  public void swap(ConnectorRef rp) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_swap(swigCPtr, ConnectorRef.getCPtr(rp));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initConstraint() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_initConstraint(swigCPtr);
  }

  /// <summary>
  /// Passes the simulation's native handle; a null simulation becomes a zero pointer through
  /// Simulation.getCPtr.
  /// </summary>
  public bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public bool removeNotification(ixdedorUtil.ConstraintHolder holder, ixdedorSDK.Simulation simulation) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(holder), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public bool connect(Unit unit) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
  }

  /// <summary>
  /// ConnectorSide and UnitSide are sent as their int values. For example, a side whose enum value
  /// is 1 reaches native code as 1.
  /// </summary>
  public bool connect(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
  }

  /// <summary>
  /// Same parameters as the overload above in a different order; each order maps to its own native
  /// entry point.
  /// </summary>
  public bool connect(ConnectorSide mySide, UnitSide unitSide, Unit unit) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_2(swigCPtr, (int)mySide, (int)unitSide, Unit.getCPtr(unit));
  }

  /// <summary>
  /// Takes two units with a side for each, sending all four values to native code in the order
  /// given.
  /// </summary>
  public bool connect(Unit inputUnit, UnitSide inputUnitSide, Unit outputUnit, UnitSide outputUnitSide) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_3(swigCPtr, Unit.getCPtr(inputUnit), (int)inputUnitSide, Unit.getCPtr(outputUnit), (int)outputUnitSide);
  }

  /// <summary>
  /// The dimension overloads send PhysicalDimension handles in place of units, with the same int
  /// conversion of the side enums.
  /// </summary>
  public bool connect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_4(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public bool connect(PhysicalDimension inputDimension, UnitSide inputUnitSide, UnitSide outputUnitSide, PhysicalDimension outputDimension) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connect__SWIG_5(swigCPtr, PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, PhysicalDimension.getCPtr(outputDimension));
  }

  public bool disconnect(Unit unit) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_disconnect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
  }

  public bool disconnect() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_disconnect__SWIG_1(swigCPtr);
  }

  public bool disconnect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_disconnect__SWIG_2(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  /// <summary>
  /// The native int result is cast straight back to ConnectorSide, so a value with no matching enum
  /// member comes back unchanged as an unnamed ConnectorSide value.
  /// </summary>
  public ConnectorSide getSide(Unit unit) {
    return (ConnectorSide)ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getSide(swigCPtr, Unit.getCPtr(unit));
  }

  public double getPowerOut() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getPowerOut(swigCPtr);
  }

  public double getPowerIn() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getPowerIn(swigCPtr);
  }

  public double calculateEfficiency() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_calculateEfficiency(swigCPtr);
  }

  public double calculateViolation() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_calculateViolation(swigCPtr);
  }

  public bool setConnection(Connection connection, ConnectorSide side) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setConnection(swigCPtr, Connection.getCPtr(connection), (int)side);
  }

  /// <summary>
  /// Takes the side as an opaque wrapper type rather than the ConnectorSide enum, passing its
  /// handle. Native errors are rethrown here, unlike the index-based overload below.
  /// </summary>
  public bool unsetConnection(Connection connection, SWIGTYPE_p_Side__ConnectorSide side) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_unsetConnection__SWIG_0(swigCPtr, Connection.getCPtr(connection), SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the connection by a uint index and a side; no pending-exception check follows.
  /// </summary>
  public bool unsetConnection(uint index, ConnectorSide side) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_unsetConnection__SWIG_1(swigCPtr, index, (int)side);
  }

  /// <summary>
  /// Compares against a vector wrapped as an opaque handle; the comparison itself happens in native
  /// code, and errors are rethrown.
  /// </summary>
  public bool compareWithInputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_compareWithInputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compareWithOutputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_compareWithOutputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector comes back without ownership and without a zero check, so it stays valid only as
  /// long as native code keeps it alive.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_int_t getInputTypes() {
    return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputTypes(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_int_t getOutputTypes() {
    return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputTypes(swigCPtr), false);
  }

  /// <summary>
  /// One native call per side value, cast to int; the result is wrapped without ownership, as in
  /// getInputTypes.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_int_t getTypes(ConnectorSide side) {
    return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getTypes(swigCPtr, (int)side), false);
  }

  /// <summary>
  /// Fills the caller's vector through its handle and passes startFromCleanUnitSet unchanged to
  /// native code. The overload without the flag leaves that choice to native code.
  /// </summary>
  public bool getInputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getInputUnits(UnitPtrSetVector units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above but for an opaque set-vector type; all four getInputUnits overloads rethrow
  /// native errors.
  /// </summary>
  public bool getInputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getInputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getInputUnits for the output side, with the same four overloads and the same error
  /// checks.
  /// </summary>
  public bool getOutputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(UnitPtrSetVector units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getOutputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Eight overloads cover both vector types with and without side and with and without the flag.
  /// Each overload maps to its own native entry point, numbered _0 to _7.
  /// </summary>
  public bool getUnits(UnitPtrSetVector units, ConnectorSide side, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side, startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(UnitPtrSetVector units, ConnectorSide side) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(UnitPtrSetVector units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, ConnectorSide side, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_4(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), (int)side, startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, ConnectorSide side) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_5(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_6(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnits__SWIG_7(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped, or set to null for a zero pointer, before the pending-exception check,
  /// so if native code signalled an error, the exception wins and the wrapper is discarded.
  /// </summary>
  public PhysicalDimension getDimension(SWIGTYPE_p_ConnectionRefVector connections, int dimensionType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getDimension(swigCPtr, SWIGTYPE_p_ConnectionRefVector.getCPtr(connections), dimensionType);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input and output lookups take an int dimension type and return a non-owning wrapper, or null
  /// when native code finds nothing.
  /// </summary>
  public PhysicalDimension getInputDimension(int dimensionType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputDimension(swigCPtr, dimensionType);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  public PhysicalDimension getOutputDimension(int dimensionType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputDimension(swigCPtr, dimensionType);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  /// <summary>
  /// Stores the capacity on the native object; no range check is done on this side, so any int,
  /// including a negative one, is passed through.
  /// </summary>
  public void setNumPossibleInputConnections(int num) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setNumPossibleInputConnections(swigCPtr, num);
  }

  public void setNumPossibleOutputConnections(int num) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setNumPossibleOutputConnections(swigCPtr, num);
  }

  public int getNumPossibleInputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumPossibleInputConnections(swigCPtr);
  }

  public int getNumPossibleOutputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumPossibleOutputConnections(swigCPtr);
  }

  /// <summary>
  /// These counters are read from native state on each call; nothing is cached in the wrapper.
  /// </summary>
  public int getNumInputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumInputConnections(swigCPtr);
  }

  public int getNumOutputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumOutputConnections(swigCPtr);
  }

  public int getNumConnections(ConnectorSide side) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumConnections__SWIG_0(swigCPtr, (int)side);
  }

  public int getNumConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumConnections__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Free-slot counts and the hasFree checks below are each separate native calls, so a count read
  /// earlier may differ from a check made later if connections change in between.
  /// </summary>
  public int getNumFreeInputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumFreeInputConnections(swigCPtr);
  }

  public int getNumFreeOutputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumFreeOutputConnections(swigCPtr);
  }

  public int getNumFreeConnections(ConnectorSide side) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumFreeConnections__SWIG_0(swigCPtr, (int)side);
  }

  public int getNumFreeConnections() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getNumFreeConnections__SWIG_1(swigCPtr);
  }

  public bool hasFreeInputConnection() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasFreeInputConnection(swigCPtr);
  }

  public bool hasFreeOutputConnection() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasFreeOutputConnection(swigCPtr);
  }

  public bool hasFreeConnection(ConnectorSide side) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasFreeConnection__SWIG_0(swigCPtr, (int)side);
  }

  public bool hasFreeConnection() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasFreeConnection__SWIG_1(swigCPtr);
  }

  public bool hasInputConnection(SWIGTYPE_p_Connection connection) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasInputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
  }

  public bool hasOutputConnection(SWIGTYPE_p_Connection connection) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_hasOutputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
  }

  /// <summary>
  /// The uint index is passed as is. An index with no connection gives null only if native code
  /// returns a zero pointer for it.
  /// </summary>
  public Connection getInputConnection(uint index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputConnection__SWIG_0(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection getOutputConnection(uint index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputConnection__SWIG_0(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /// <summary>
  /// Returns the connection to the given unit as a non-owning wrapper, or null when native code
  /// returns a zero pointer.
  /// </summary>
  public Connection findInputConnection(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_findInputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection findOutputConnection(Unit unit) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_findOutputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  public Connection findConnection(Unit unit, ConnectorSide side) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_findConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit), (int)side);
    return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /// <summary>
  /// Returns the native connection vector wrapped without ownership and without a zero check.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getOutputConnections() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getOutputConnections__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getInputConnections() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInputConnections__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getConnections(ConnectorSide side) {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getConnections__SWIG_0(swigCPtr, (int)side), false);
  }

  public void setConstraint(PhysicalDimensionMultiBodyConstraintImplementation constraint) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setConstraint(swigCPtr, PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(constraint));
  }

  /// <summary>
  /// The created constraint is wrapped without ownership, so this wrapper never frees it; it is
  /// null when native code returns zero.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_createConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /// <summary>
  /// Returns the current constraint as a non-owning wrapper, or null when none is returned.
  /// </summary>
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getElementaryConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
  }

  /// <summary>
  /// Two isOutput overloads: one takes an opaque connection handle and the other a
  /// PhysicalDimension, each with its own native entry point.
  /// </summary>
  public bool isOutput(SWIGTYPE_p_Connection connection) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isOutput__SWIG_0(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
  }

  public bool isOutput(PhysicalDimension dimension) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isOutput__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  public bool isInput(PhysicalDimension dimension) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isInput(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  public void setDamping(double damping) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getDamping(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload and the overload with x are separate native calls; what x means is
  /// decided on the native side.
  /// </summary>
  public double getRatio() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getRatio__SWIG_0(swigCPtr);
  }

  public double getRatio(double x) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getRatio__SWIG_1(swigCPtr, x);
  }

  public double getRatioDerivative() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getRatioDerivative__SWIG_0(swigCPtr);
  }

  public double getRatioDerivative(double x) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getRatioDerivative__SWIG_1(swigCPtr, x);
  }

  /// <summary>
  /// arg1 and arg2 are passed by ref, so native code writes its results into the caller's
  /// variables. The int it returns is cast to RegularizationParameters.VariableType.
  /// </summary>
  public ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.ConnectorRef_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
  }

  /// <summary>
  /// Passes the stream handle to native code and rethrows a pending native error before returning
  /// the flag.
  /// </summary>
  public bool postStore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool postRestore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides an inherited member of the same name. A call through a base-class
  /// reference reaches the base version, not this wrapper.
  /// </summary>
  public new double getViolation() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getViolation(swigCPtr);
  }

  public void setPowerLine(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setPowerLine(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public PowerLine getPowerLine() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getPowerLine(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
  }

  public bool connectDimensions(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_connectDimensions(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
  }

  public bool isConstraintValid() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isConstraintValid(swigCPtr);
  }

  public bool vetoConnect(Unit unit) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_vetoConnect(swigCPtr, Unit.getCPtr(unit));
  }

  /// <summary>
  /// Also declared new, like restore below, so storing through a base-class reference does not
  /// route here. Native errors are rethrown.
  /// </summary>
  public new bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag lives on the native object; set and get each make a native call.
  /// </summary>
  public bool getIgnoreForStoreRestoreStream() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getIgnoreForStoreRestoreStream(swigCPtr);
  }

  public void setIgnoreForStoreRestoreStream(bool ignore) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setIgnoreForStoreRestoreStream(swigCPtr, ignore);
  }

  /// <summary>
  /// The string is converted to UTF-8 bytes before the call, so non-ASCII names survive the
  /// crossing. Encoding or native errors are rethrown.
  /// </summary>
  public void setName(string name) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the native UTF-8 result back to a .NET string.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getName(swigCPtr));
  }

  /// <summary>
  /// Returns a non-owning SubGraph, or null when native code gives a zero pointer, for example when
  /// the connector has no enclosing graph.
  /// </summary>
  public SubGraph getEnclosingGraph() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getEnclosingGraph__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public SubGraph getRootEnclosingGraph() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getRootEnclosingGraph__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
  }

  public Unit getEnclosingUnit() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getEnclosingUnit__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  public Connector getEnclosingConnector() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getEnclosingConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
  }

  /// <summary>
  /// Passes the SubGraph handle; a null component becomes a zero pointer.
  /// </summary>
  public bool isEnclosedWithin(SubGraph component) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
  }

  /// <summary>
  /// Appends to or fills the caller-supplied vector through its handle; nothing is returned, and
  /// native errors are rethrown.
  /// </summary>
  public void getConnectorsRecursive(ConnectorPtrVector connectors) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getUnitsRecursive(UnitPtrVector units) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prepareForStore() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_prepareForStore(swigCPtr);
  }

  public void prepareForRestore() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_prepareForRestore(swigCPtr);
  }

  /// <summary>
  /// Returns native vectors as non-owning wrappers without a zero check; their lifetime stays with
  /// the native object.
  /// </summary>
  public UnitRefVector getInternalUnits() {
    return new UnitRefVector(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInternalUnits(swigCPtr), false);
  }

  public ConnectorRefVector getInternalConnectors() {
    return new ConnectorRefVector(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getInternalConnectors(swigCPtr), false);
  }

  public void spreadPowerLineToGraph() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_spreadPowerLineToGraph(swigCPtr);
  }

  /// <summary>
  /// Forwards the time step to native code unchanged, and returns native code's success flag.
  /// </summary>
  public bool preUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_preUpdate(swigCPtr, timeStep);
  }

  public bool postUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_postUpdate(swigCPtr, timeStep);
  }

  /// <summary>
  /// Both reference and unreference overloads adjust the native reference count. The parameterless
  /// unreference is the one Dispose calls for reference-counted objects.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count live from native code; the wrapper keeps no count of its own.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// The only returned object wrapped with ownership (true), so disposing the Uuid frees its native
  /// memory.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getUuid(swigCPtr), true);
  }

  /// <summary>
  /// Passes the Uuid handle, so a null uuid becomes a zero pointer; any error native code raises is
  /// rethrown.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// Like the uuid-generation pair below, this flag is stored on the native object and read back
  /// from it on each call.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorPowerLineSWIGPINVOKE.ConnectorRef_getEnableUuidGeneration(swigCPtr);
  }

}
}

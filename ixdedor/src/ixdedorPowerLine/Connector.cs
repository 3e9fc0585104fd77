/*
 * Wraps a native connector object in a managed class. Each method passes the stored native handle,
 * plus the handles of its object arguments, to a matching entry point in
 * ixdedorPowerLineSWIGPINVOKE and returns the native result, casting ints to ConnectorSide,
 * UnitSide or VariableType where needed. The derived pointer lives in swigCPtr while the base
 * SubGraph holds the pointer returned by Connector_SWIGUpcast, so the two must always be repointed
 * together. Calls that can report native errors check SWIGPendingException afterwards and rethrow
 * it in managed code. Objects handed back are wrapped with the ownership flag false; only the
 * Connector's own Dispose path gives up ownership, through unreference.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

  public class Connector : SubGraph {
    /// <summary>
    /// Holds the pointer to the native object as seen from this class. It differs from the upcast
    /// pointer the base keeps. HandleRef pairs it with this wrapper so the wrapper stays reachable
    /// for the length of each native call that uses the pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base constructor runs first and gets the upcast pointer, then this class stores the raw
    /// one. cMemoryOwn decides whether Dispose later releases the native object; wrappers made by
    /// the getters below pass false.
    /// </summary>
    public Connector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.Connector_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null Connector yields a zero handle, so native code receives a null pointer instead of the
    /// call failing in managed code.
    /// </summary>
    public static HandleRef getCPtr(Connector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hides the base method with new. It resets this class's pointer and then the base's upcast
    /// pointer; calling only the base version would leave swigCPtr pointing at the old object.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.Connector_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Locking on this serializes concurrent Dispose calls on the same wrapper, so the ownership
    /// flag is read and cleared by one caller at a time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (isReferencedClass()) {
          // Ownership is cleared before unreference runs, so a second Dispose finds swigCMemOwn
          // false and does not release the native object again.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              // An AccessViolationException raised here is swallowed so that base.Dispose below
              // still runs.
              unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        }
        else {
          // For a type that is not reference counted, an owned pointer clears the flag and then
          // throws, so base.Dispose is not reached on that path.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // Reached after the referenced path, or when this wrapper did not own a pointer; the base
        // then handles its own upcast pointer.
        base.Dispose(disposing);
      }
    }

    public virtual void initConstraint() {
      ixdedorPowerLineSWIGPINVOKE.Connector_initConstraint(swigCPtr);
    }

    /// <summary>
    /// Overrides the SubGraph version; a null simulation is passed as a zero handle.
    /// </summary>
    public override bool addNotification(ixdedorSDK.Simulation simulation) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
    }

    public override bool removeNotification(ixdedorUtil.ConstraintHolder holder, ixdedorSDK.Simulation simulation) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(holder), ixdedorSDK.Simulation.getCPtr(simulation));
    }

    /// <summary>
    /// Returns the native success flag; a null unit becomes a zero handle rather than a managed
    /// exception.
    /// </summary>
    public virtual bool connect(Unit unit) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    }

    /// <summary>
    /// Both enums are cast to int, so their numeric values must match the native enums one to one.
    /// </summary>
    public virtual bool connect(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_1(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    }

    /// <summary>
    /// Same arguments as the overload above in a different order, reaching a separate native entry
    /// point. It is not virtual, so subclasses cannot override it.
    /// </summary>
    public bool connect(ConnectorSide mySide, UnitSide unitSide, Unit unit) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_2(swigCPtr, (int)mySide, (int)unitSide, Unit.getCPtr(unit));
    }

    /// <summary>
    /// Joins two units through this connector, each with its own side; the four values go across in
    /// the order written.
    /// </summary>
    public virtual bool connect(Unit inputUnit, UnitSide inputUnitSide, Unit outputUnit, UnitSide outputUnitSide) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_3(swigCPtr, Unit.getCPtr(inputUnit), (int)inputUnitSide, Unit.getCPtr(outputUnit), (int)outputUnitSide);
    }

    /// <summary>
    /// Removes only the link to the given unit; the parameterless overload below calls a separate
    /// entry point with no unit argument.
    /// </summary>
    public virtual bool disconnect(Unit unit) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_disconnect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
    }

    public virtual bool disconnect() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_disconnect__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The int from native code is cast without a check, so a value outside ConnectorSide still
    /// comes back as an unnamed enum value.
    /// </summary>
    public virtual ConnectorSide getSide(Unit unit) {
      return (ConnectorSide)ixdedorPowerLineSWIGPINVOKE.Connector_getSide(swigCPtr, Unit.getCPtr(unit));
    }

    /// <summary>
    /// Power and efficiency are read from the native object; nothing is computed or cached on the
    /// managed side.
    /// </summary>
    public double getPowerOut() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getPowerOut(swigCPtr);
    }

    public double getPowerIn() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getPowerIn(swigCPtr);
    }

    public double calculateEfficiency() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_calculateEfficiency(swigCPtr);
    }

    /// <summary>
    /// Virtual, like getViolation further down; the native calculation runs on every call.
    /// </summary>
    public virtual double calculateViolation() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_calculateViolation(swigCPtr);
    }

    /// <summary>
    /// The side is passed as an int; the native result tells whether the connection was attached.
    /// </summary>
    public virtual bool setConnection(Connection connection, ConnectorSide side) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_setConnection(swigCPtr, Connection.getCPtr(connection), (int)side);
    }

    /// <summary>
    /// Unlike the index overload below, the side arrives as an opaque native pointer wrapper, and a
    /// native error can come back as a pending exception.
    /// </summary>
    public virtual bool unsetConnection(Connection connection, SWIGTYPE_p_Side__ConnectorSide side) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_unsetConnection__SWIG_0(swigCPtr, Connection.getCPtr(connection), SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
      // The native side records an exception instead of unwinding across the interop boundary. It
      // is rethrown here once the call has returned, and ret is discarded.
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes by position; the uint index goes to native code unchecked.
    /// </summary>
    public virtual bool unsetConnection(uint index, ConnectorSide side) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_unsetConnection__SWIG_1(swigCPtr, index, (int)side);
    }

    /// <summary>
    /// The dimension vector is an opaque wrapper; a null one is sent as a zero pointer, and any
    /// native error is rethrown.
    /// </summary>
    public bool compareWithInputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_compareWithInputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool compareWithOutputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_compareWithOutputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned vector wrapper is created with ownership false, so disposing it does not free
    /// the native vector.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_int_t getInputTypes() {
      return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.Connector_getInputTypes(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__VectorT_int_t getOutputTypes() {
      return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.Connector_getOutputTypes(swigCPtr), false);
    }

    /// <summary>
    /// Side-specific form of getInputTypes and getOutputTypes, with the same ownership rule.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_int_t getTypes(ConnectorSide side) {
      return new SWIGTYPE_p_ixdedor__VectorT_int_t(ixdedorPowerLineSWIGPINVOKE.Connector_getTypes(swigCPtr, (int)side), false);
    }

    /// <summary>
    /// Fills the caller's units vector instead of returning a new one. startFromCleanUnitSet is
    /// passed through unchanged, and the boolean result comes from native code.
    /// </summary>
    public bool getInputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getInputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Leaves out the clean-set flag and calls a separate native entry point, so the native default
    /// applies.
    /// </summary>
    public bool getInputUnits(UnitPtrSetVector units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getInputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getOutputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getOutputUnits(UnitPtrSetVector units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills units for the given side. The overloads below drop the side, the flag, or both, and
    /// each reaches a different native entry point.
    /// </summary>
    public bool getUnits(UnitPtrSetVector units, ConnectorSide side, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side, startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(UnitPtrSetVector units, ConnectorSide side) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(UnitPtrSetVector units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same family as above but takes a different native set-vector type; overload resolution on
    /// the argument type picks this group.
    /// </summary>
    public bool getInputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getInputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getInputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getInputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getOutputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputUnits__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getOutputUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputUnits__SWIG_3(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Side-and-flag form for the second vector type; the three overloads after it mirror the ones
    /// for UnitPtrSetVector.
    /// </summary>
    public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, ConnectorSide side, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_4(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), (int)side, startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, ConnectorSide side) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_5(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), (int)side);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units, bool startFromCleanUnitSet) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_6(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units), startFromCleanUnitSet);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUnits(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t units) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_getUnits__SWIG_7(swigCPtr, SWIGTYPE_p_ixdedor__SetVectorT_ixdedorPowerLine__Unit_const_p_t.getCPtr(units));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: no connector pointer is sent, only the connection vector and dimensionType. The null
    /// wrapping happens before the exception check, so a pending exception wins over any pointer
    /// that came back.
    /// </summary>
    public static PhysicalDimension getDimension(SWIGTYPE_p_ConnectionRefVector connections, int dimensionType) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getDimension(SWIGTYPE_p_ConnectionRefVector.getCPtr(connections), dimensionType);
      PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero native pointer becomes null. Callers must check for null before use, because no
    /// exception is thrown for a missing dimension.
    /// </summary>
    public PhysicalDimension getInputDimension(int dimensionType) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getInputDimension(swigCPtr, dimensionType);
      return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    }

    public PhysicalDimension getOutputDimension(int dimensionType) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputDimension(swigCPtr, dimensionType);
      return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    }

    /// <summary>
    /// The count goes to native code as is; no range check happens on this side, so a negative
    /// value reaches native code.
    /// </summary>
    public void setNumPossibleInputConnections(int num) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setNumPossibleInputConnections(swigCPtr, num);
    }

    public void setNumPossibleOutputConnections(int num) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setNumPossibleOutputConnections(swigCPtr, num);
    }

    public int getNumPossibleInputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumPossibleInputConnections(swigCPtr);
    }

    public int getNumPossibleOutputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumPossibleOutputConnections(swigCPtr);
    }

    /// <summary>
    /// Counts currently attached connections, while the getNumPossible pair above reads the
    /// configured limits.
    /// </summary>
    public int getNumInputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumInputConnections(swigCPtr);
    }

    public int getNumOutputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumOutputConnections(swigCPtr);
    }

    /// <summary>
    /// The side-specific count; the parameterless overload below reaches a separate entry point
    /// that takes no side.
    /// </summary>
    public int getNumConnections(ConnectorSide side) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumConnections__SWIG_0(swigCPtr, (int)side);
    }

    public int getNumConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumConnections__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Free-slot counts come straight from native code; no limit-minus-used arithmetic happens
    /// here.
    /// </summary>
    public int getNumFreeInputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumFreeInputConnections(swigCPtr);
    }

    public int getNumFreeOutputConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumFreeOutputConnections(swigCPtr);
    }

    public int getNumFreeConnections(ConnectorSide side) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumFreeConnections__SWIG_0(swigCPtr, (int)side);
    }

    public int getNumFreeConnections() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getNumFreeConnections__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Reads a native boolean directly; it is not derived from getNumFreeInputConnections in
    /// managed code.
    /// </summary>
    public bool hasFreeInputConnection() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasFreeInputConnection(swigCPtr);
    }

    public bool hasFreeOutputConnection() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasFreeOutputConnection(swigCPtr);
    }

    public bool hasFreeConnection(ConnectorSide side) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasFreeConnection__SWIG_0(swigCPtr, (int)side);
    }

    public bool hasFreeConnection() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasFreeConnection__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Takes the opaque SWIGTYPE_p_Connection, not the Connection class, so a Connection returned
    /// by getInputConnection does not fit this parameter.
    /// </summary>
    public bool hasInputConnection(SWIGTYPE_p_Connection connection) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasInputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    }

    public bool hasOutputConnection(SWIGTYPE_p_Connection connection) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_hasOutputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    }

    /// <summary>
    /// The uint index is not checked here; if native code returns a zero pointer, the result is
    /// null.
    /// </summary>
    public Connection getInputConnection(uint index) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getInputConnection__SWIG_0(swigCPtr, index);
      return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    }

    public Connection getOutputConnection(uint index) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getOutputConnection__SWIG_0(swigCPtr, index);
      return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    }

    /// <summary>
    /// Returns null when native code finds no connection for the unit; a null unit is sent as a
    /// zero handle.
    /// </summary>
    public Connection findInputConnection(Unit unit) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_findInputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
      return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    }

    public Connection findOutputConnection(Unit unit) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_findOutputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
      return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    }

    /// <summary>
    /// Side-parameterized lookup with the same null-on-zero rule as the two find methods above.
    /// </summary>
    public Connection findConnection(Unit unit, ConnectorSide side) {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_findConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit), (int)side);
      return (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
    }

    /// <summary>
    /// The vector wrapper is not owned, so disposing it leaves the native list alone.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getOutputConnections() {
      return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.Connector_getOutputConnections__SWIG_0(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getInputConnections() {
      return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.Connector_getInputConnections__SWIG_0(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getConnections(ConnectorSide side) {
      return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.Connector_getConnections__SWIG_0(swigCPtr, (int)side), false);
    }

    /// <summary>
    /// Passes the constraint's handle to native code; a null constraint is sent as a zero pointer.
    /// </summary>
    public void setConstraint(PhysicalDimensionMultiBodyConstraintImplementation constraint) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setConstraint(swigCPtr, PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(constraint));
    }

    /// <summary>
    /// Virtual; returns a non-owning wrapper around whatever native code creates, or null for a
    /// zero pointer.
    /// </summary>
    public virtual PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_createConstraint(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    }

    /// <summary>
    /// Reads the currently set constraint; null when native code reports none.
    /// </summary>
    public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getConstraint(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    }

    /// <summary>
    /// Returns a different wrapper type than getConstraint, from a separate native accessor.
    /// </summary>
    public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getElementaryConstraint(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
    }

    /// <summary>
    /// Overloads on SWIGTYPE_p_Connection and PhysicalDimension go to separate native entry points.
    /// </summary>
    public virtual bool isOutput(SWIGTYPE_p_Connection connection) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_isOutput__SWIG_0(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
    }

    public virtual bool isOutput(PhysicalDimension dimension) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_isOutput__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(dimension));
    }

    public virtual bool isInput(PhysicalDimension dimension) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_isInput(swigCPtr, PhysicalDimension.getCPtr(dimension));
    }

    /// <summary>
    /// The damping value goes through unchanged; getDamping reads it back from native code.
    /// </summary>
    public void setDamping(double damping) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setDamping(swigCPtr, damping);
    }

    public double getDamping() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getDamping(swigCPtr);
    }

    /// <summary>
    /// Uses a separate entry point from the virtual getRatio(double) below; only the overloads
    /// taking x can be overridden.
    /// </summary>
    public double getRatio() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getRatio__SWIG_0(swigCPtr);
    }

    public double getRatioDerivative() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getRatioDerivative__SWIG_0(swigCPtr);
    }

    public virtual double getRatio(double x) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getRatio__SWIG_1(swigCPtr, x);
    }

    public virtual double getRatioDerivative(double x) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getRatioDerivative__SWIG_1(swigCPtr, x);
    }

    /// <summary>
    /// arg1 and arg2 are passed by ref, so native code writes results straight into the caller's
    /// variables. The int return is cast to VariableType.
    /// </summary>
    public virtual ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
      return (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.Connector_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
    }

    /// <summary>
    /// Persistence hooks; each rethrows a pending native exception before returning the success
    /// flag.
    /// </summary>
    public virtual bool postStore(ixdedorStream.StorageStream str) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool postRestore(ixdedorStream.StorageStream str) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual double getViolation() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getViolation(swigCPtr);
    }

    /// <summary>
    /// Stores the power line's handle; getPowerLine wraps it back with ownership false, or returns
    /// null for a zero pointer.
    /// </summary>
    public void setPowerLine(PowerLine powerLine) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setPowerLine(swigCPtr, PowerLine.getCPtr(powerLine));
    }

    public PowerLine getPowerLine() {
      IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Connector_getPowerLine(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    }

    /// <summary>
    /// Returns the native success flag for linking this connector's dimensions to the unit on the
    /// given sides.
    /// </summary>
    public bool connectDimensions(Unit unit, ConnectorSide mySide, UnitSide unitSide) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connectDimensions(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    }

    /// <summary>
    /// Works on a PhysicalDimension directly rather than a Unit; non-virtual, unlike the
    /// two-dimension overload below.
    /// </summary>
    public bool connect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_4(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    }

    /// <summary>
    /// The argument order is input dimension, both sides, then output dimension, and it reaches the
    /// native call in that same order.
    /// </summary>
    public virtual bool connect(PhysicalDimension inputDimension, UnitSide inputUnitSide, UnitSide outputUnitSide, PhysicalDimension outputDimension) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_connect__SWIG_5(swigCPtr, PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, PhysicalDimension.getCPtr(outputDimension));
    }

    /// <summary>
    /// Mirror of the dimension connect above; the native result reports success.
    /// </summary>
    public bool disconnect(PhysicalDimension dimension, ConnectorSide connectorSide, UnitSide dimensionSide) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_disconnect__SWIG_2(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    }

    public bool isConstraintValid() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_isConstraintValid(swigCPtr);
    }

    /// <summary>
    /// Returns the native decision for the given unit; a null unit goes across as a zero handle.
    /// </summary>
    public virtual bool vetoConnect(Unit unit) {
      return ixdedorPowerLineSWIGPINVOKE.Connector_vetoConnect(swigCPtr, Unit.getCPtr(unit));
    }

    /// <summary>
    /// Overrides SubGraph's store and restore; each rethrows a pending native exception before
    /// returning.
    /// </summary>
    public override bool store(ixdedorStream.StorageStream str) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool restore(ixdedorStream.StorageStream str) {
      bool ret = ixdedorPowerLineSWIGPINVOKE.Connector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getIgnoreForStoreRestoreStream() {
      return ixdedorPowerLineSWIGPINVOKE.Connector_getIgnoreForStoreRestoreStream(swigCPtr);
    }

    /// <summary>
    /// Writes a native flag that getIgnoreForStoreRestoreStream above reads back.
    /// </summary>
    public void setIgnoreForStoreRestoreStream(bool ignore) {
      ixdedorPowerLineSWIGPINVOKE.Connector_setIgnoreForStoreRestoreStream(swigCPtr, ignore);
    }

  }

}

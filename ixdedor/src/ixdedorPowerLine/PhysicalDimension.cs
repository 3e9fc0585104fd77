namespace ixdedorPowerLine {

/**
\brief PhysicalDimension base class.

\sa Angle
\sa Length
\sa Mass
\sa Scalar
\sa Time
\sa Voltage
\sa Current
\sa Torque
\sa Force
*/
public class PhysicalDimension : ixdedor.Referenced {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to its own type, and each level keeps its own typed
  /// handle.
  /// </summary>
  public PhysicalDimension(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null dimension hands the native side a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(PhysicalDimension obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects drop one reference instead of being deleted. Clearing ownership first
      // keeps a repeated Dispose from releasing twice.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        // An owned instance of a non-referenced type cannot be deleted here. Ownership is cleared
        // before the throw, so a second Dispose does not throw.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /**
  \brief Connect this dimension to another one.
  \param otherDimension - Physical dimension.
  \param connector - Types must match the dimension being connected. 
  \return True if dimensions were accepted for connection. 
  */
  public bool connect(PhysicalDimension otherDimension, Connector connector) {
    // A null dimension or connector is passed on as a zero pointer. A false result means the
    // native side rejected the connection.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_connect(swigCPtr, PhysicalDimension.getCPtr(otherDimension), Connector.getCPtr(connector));
  }

  /**
  \brief Get value. Dimension-specific unit.
  */
  public virtual double getValue() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getValue(swigCPtr);
  }

  /**
  \brief Set value.
  */
  public virtual void setValue(double value) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_setValue(swigCPtr, value);
  }

  /**
  \brief Get gradient. Dimension-specific unit.
  */
  public virtual double getGradient() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getGradient(swigCPtr);
  }

  /**
  \brief Set gradient.
  */
  public virtual void setGradient(double value) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_setGradient(swigCPtr, value);
  }

  /**
  \brief Get second gradient. Dimension-specific unit.
  */
  public virtual double getSecondGradient() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getSecondGradient(swigCPtr);
  }

  /**
  \brief Get name.
  */
  public string getName() {
    // The native name arrives as UTF-8 bytes and is decoded here, so non-ASCII names come through
    // intact.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getName(swigCPtr));
  }

  /**
  \brief Set name.
  */
  public void setName(string name) {
    // The name is encoded as UTF-8 before the call. A pending native error is thrown right after.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  \brief Reserve a rigid body to be created in simulator setup.
  */
  public void reserveBody() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_reserveBody(swigCPtr);
  }

  /**
  \brief Get reserved rigid body. 
  \return bodyreference.
  */
  public ixdedor.RigidBody getReservedBody() {
    // A zero native pointer becomes null. The returned body wrapper is created without ownership,
    // so its lifetime stays with the native side.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getReservedBody__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  /**
  \brief Get or reserve rigid body. 
  \return bodyreference.
  */
  public ixdedor.RigidBody getOrReserveBody() {
    // Like getReservedBody, this returns a non-owning wrapper, or null when the native call yields
    // no body.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOrReserveBody(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  /**
  \brief Check if dimension has reserved a rigid body.
  \return True if dimension has reserved rigid body reference.
  */
  public bool hasReservedBody() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_hasReservedBody(swigCPtr);
  }

  /**
  \brief Get unit.
  */
  public Unit getUnit() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getUnit__SWIG_0(swigCPtr);
    // The Unit wrapper does not own the native unit. A zero pointer gives null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
  }

  /**
  \brief Check if dimension is dependent on external body.
  */
  public bool isExternalBody() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_isExternalBody(swigCPtr);
  }

  /**
  \brief Get mass property. 
  \return Mass property.
  */
  public virtual double getMassProperty() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getMassProperty(swigCPtr);
  }

  /**
  \brief Set mass property.
  */
  public virtual void setMassProperty(double massProperty) {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_setMassProperty(swigCPtr, massProperty);
  }

  /**
  \brief Get load sum.
  */
  public virtual double getInputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputLoad(swigCPtr);
  }

  /**
  \brief Get load sum.
  */
  public virtual double getOutputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputLoad(swigCPtr);
  }

  /**
  \brief Add a non-holonomic load dependent on gradient.
  */
  public virtual void addLoad(double load) {
    // The load goes to the native dimension as given. Its sign and units follow the dimension's
    // own convention.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_addLoad(swigCPtr, load);
  }

  /**
  \brief Get all actual power added to this dimension.
  */
  public virtual double getPowerIn() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getPowerIn(swigCPtr);
  }

  /**
  \brief Get all actual power removed from this dimension (applied from this dimension on other dimensions).
  */
  public virtual double getPowerOut() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getPowerOut(swigCPtr);
  }

  /**
  \brief Get constraint at connected side.
  \param outputConnection - Connection on this physical dimension. 
  \return constraint. 
  */
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint(uint outputConnection) {
    // The index selects one of this dimension's output connections. A zero pointer from the native
    // call comes back as null.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getConstraint__SWIG_0(swigCPtr, outputConnection);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /**
  \brief Get constraint at connected side. The first one in the list.
  \return constraint at connection.
  */
  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    // Returns the first constraint only, or null when the native call gives no constraint.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getConstraint__SWIG_1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /**
  \brief Get constraint at connected side.
  \param inputConnection - Input connection. 
  \return constraint.
  */
  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint(uint inputConnection) {
    // Same as getConstraint, but indexed over the input connections.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConstraint__SWIG_0(swigCPtr, inputConnection);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /**
  \brief Get constraint at connected side.
  \return constraint.
  */
  public PhysicalDimensionMultiBodyConstraintImplementation getInputConstraint() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConstraint__SWIG_1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /**
  \brief Get world correlate direction vector, for example inertia direction for an inertia or angle.
  \return a normalized direction vector.
  */
  public ixdedor.Vec3 getWorldDirection() {
    // Returned by value, so changing the vector does not affect the dimension.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getWorldDirection(swigCPtr);
  }

  /**
  \brief Set velocity damping on all constraints related to this physical dimension.
  */
  public void setVelocityDamping(float damping) {
    // Single precision. The value is applied to every constraint related to this dimension.
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_setVelocityDamping(swigCPtr, damping);
  }

  /**
  \brief Return velocity damping set on all constraints related to this dimension.
  */
  public float getVelocityDamping() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getVelocityDamping(swigCPtr);
  }

  /**
  \brief Render debug.
  */
  public virtual void renderDebug() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_renderDebug(swigCPtr);
  }

  public virtual void clear() {
    ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_clear(swigCPtr);
  }

  /**
  \brief Get number of connections 
  */
  public uint getNumInputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getNumInputConnections(swigCPtr);
  }

  /**
  \brief Get number of connections
  */
  public uint getNumOutputConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getNumOutputConnections(swigCPtr);
  }

  /**
  \brief Get number of connections
  \param side Either input or output side
  */
  public uint getNumConnections(UnitSide side) {
    // The side enum is passed to native code as its integer value.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_0(swigCPtr, (int)side);
  }

  /**
  \brief Get number of connections
  */
  public uint getNumConnections() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getNumConnections__SWIG_1(swigCPtr);
  }

  /**
  \brief Get input connection at index. 
  \param inputIndex - Input index.
  \return connection object at index.
  */
  public Connection getInputConnection(uint inputIndex) {
    // A null result can mean the native side found no connection at this index.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_0(swigCPtr, inputIndex);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get first input connection.
  \return First connection if any, otherwise a Nullptr.
  */
  public Connection getInputConnection() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get output connection at index.
  \param outputIndex - Output index.
  \return connection.
  */
  public Connection getOutputConnection(uint outputIndex) {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_0(swigCPtr, outputIndex);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get first output connection.
  \return First connection if any, otherwise a Nullptr.
  */
  public Connection getOutputConnection() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get output connection.
  \param connector - Connector connected to other physical dimension. 
  \return connection object or Nullptr if no connection was found.
  */
  public Connection getOutputConnection(Connector connector) {
    // Null when no output connection uses this connector. A null connector is passed as a zero
    // pointer.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get input connection.
  \param connector - Connector connected to other physical dimension. 
  \return connection object or Nullptr if no connection was found.
  */
  public Connection getInputConnection(Connector connector) {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_2(swigCPtr, Connector.getCPtr(connector));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get output connection that has overlapping unit.
  \param unit 
  \return a connection.
  */
  public Connection getOutputConnection(Unit unit) {
    // Null when no output connection shares the given unit.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get input connection that has overlapping unit.
  \param unit 
  \return a connection.
  */
  public Connection getInputConnection(Unit unit) {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConnection__SWIG_3(swigCPtr, Unit.getCPtr(unit));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Connection(cPtr, false);
  }

  /**
  \brief Get output connections.
  */
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getOutputConnections() {
    // Each call makes a new non-owning wrapper over the native vector. The wrapper itself holds no
    // copy of the connections.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getOutputConnections(swigCPtr), false);
  }

  /**
  \brief Get input connections.
  */
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getInputConnections() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getInputConnections(swigCPtr), false);
  }

  /**
  \brief Get connections at specified side
  \param side Side to get unit(s) from
  */
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t getConnections(UnitSide side) {
    // The enum is passed as an int, just as in getNumConnections(side).
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connection_t_t(ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getConnections(swigCPtr, (int)side), false);
  }

  /**
  \brief Get body index in the body to index table.
  */
  public uint getBodyIndexIn(SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t bodyToIndexTable) {
    // A native error raised while looking up the index comes back here as a managed exception.
    uint ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getBodyIndexIn(swigCPtr, SWIGTYPE_p_ixdedor__HashVectorT_ixdedor__RigidBody_p_int_ixdedor__HashFnT_ixdedor__RigidBody_p_t_t.getCPtr(bodyToIndexTable));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  \brief Get state object
  \return Reference-counted dimension state
  */
  public DimensionState getState() {
    // The state wrapper does not own the native state and is null when none is returned.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getState__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new DimensionState(cPtr, false);
  }

  public AbstractDimensionState1Dof get1DofState() {
    // Null when the native call returns no single-degree-of-freedom state for this dimension.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_get1DofState__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new AbstractDimensionState1Dof(cPtr, false);
  }

  public AbstractDimensionState3Dof get3DofState() {
    // Null when the native call returns no three-degree-of-freedom state for this dimension.
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_get3DofState__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
  }

  /**
  \brief Store.
  \param str - Stream where to store physical dimension object. 
  \return True on success, False on error.
  */
  public virtual bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // A native failure is thrown as an exception. A plain false return means the store failed
    // without one.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  \brief Restore.
  \param in_ - Stream where to read values.
  \return True on success, False on error.
  */
  public virtual bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    // The same rule as store: a pending native error is thrown before the bool is returned.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTypeName() {
    // Marshalled as a plain string, unlike getName, which decodes UTF-8 bytes.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getTypeName(swigCPtr);
  }

  public int getType() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getType(swigCPtr);
  }

  /**
  \brief Return type name of the class. 
  .. note:: In order to implement this method not depending on a varible in the live class, ixdedorINSTANCE_DEFINE_TYPE(type) can be used.
  */
  public static string getStaticTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getStaticTypeName();
  }

  public static int getStaticType() {
    // Static, so it needs no instance and can be compared against getType() of a live object.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getStaticType();
  }

  /**
  \brief Return number of physical dimensions.
  */
  public static int getNumberOfPhysicalDimensions() {
    // A static count taken from the native library, not from this instance.
    return ixdedorPowerLineSWIGPINVOKE.PhysicalDimension_getNumberOfPhysicalDimensions();
  }

}

}

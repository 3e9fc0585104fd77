namespace ixdedor {
/// <summary>
/// Base wrapper for constraint rows. Most settings have an overload taking a row index and one
/// without it. Instances are pooled.
/// </summary>
public class ElementaryConstraint : Referenced, IPoolable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ElementaryConstraint(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ElementaryConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /**
  * Returns the object pool for this instance.
  * @returns the object pool for this instance.
  */
  public static ObjectPool<ElementaryConstraint> GetObjectPool() {
    // One shared pool per type. It is returned to every caller.
    return ObjectPool<ElementaryConstraint>.Instance;
  }

  /**
  * Cleans the object state for the pool by removing any references.
  * It is vital that all references are removed as the last step
  * of the reset, after the object has been removed as a listener
  * and all references to itself has been removed.
  */
  public bool ClearObjectForPool() {
    // Same contract as the other pooled wrappers. The result is true only if a pointer was
    // attached, which keeps objects from entering the pool twice.
    bool hadReferences = false;
    lock (this) {
      if (this.swigCPtr.Handle != System.IntPtr.Zero) {
        if (this.swigCMemOwn) {
          this.swigCMemOwn = false;
          this.unreference();
        }
        hadReferences = true;
        this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return hadReferences;
  }

  /**
  * Return this object to its object pool, if currently set.
  */
  public void ReturnToPool() {
    if (this.ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /**
  * Reconfigure this object with the native resources passed.
  * This function should only be used to setup an unused object
  * without native resources acquired for performance reasons.
  * @param ptr
  * @param owner
  */
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    // Sets ownership before rebinding, so a later ClearObjectForPool knows whether to drop a
    // reference.
    this.swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

/**
\brief Returns the regularization parameters at index row
*/
  public RegularizationParameters getRegularizationParameters(ulong row) {
    // The parameters come back as a non-owning wrapper. It is null when native code returns no
    // pointer.
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_0(swigCPtr, row);
    return (cPtr == System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

  public RegularizationParameters getRegularizationParameters() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.ElementaryConstraint_getRegularizationParameters__SWIG_1(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

/**
 \brief Sets the compliance parameter for the given row
 \param compliance  parameter [m/N (translational), rad/Nm (rotational)]
*/
  public void setCompliance(double compliance, int row) {
    // Setters take the row as int, while the matching getters take ulong, so callers convert
    // between the two.
    ixdedorSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_0(swigCPtr, compliance, row);
  }

  public void setCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

/**
 \brief Sets elasticity.
 \param elasticity The elasticity [m/N]
*/
  public void setElasticity(double elasticity, int row) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setElasticity__SWIG_0(swigCPtr, elasticity, row);
  }

  public void setElasticity(double elasticity) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  public double getCompliance(ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_0(swigCPtr, row);
  }

  public double getCompliance() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getCompliance__SWIG_1(swigCPtr);
  }

  public double getElasticity(ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getElasticity__SWIG_0(swigCPtr, row);
  }

  public double getElasticity() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getElasticity__SWIG_1(swigCPtr);
  }

  public void setDamping(double damping, int row) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_0(swigCPtr, damping, row);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_0(swigCPtr, row);
  }

  public double getDamping() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getDamping__SWIG_1(swigCPtr);
  }

/**
 \brief Returns the number of degrees of restriction this constraint component applies. Typical constraints include: revolute joint (5), cylindrical joint(4), lock joint(3), spherical joint(3), and point-plane joint(1). However, more complicated constraints such as the Vehicle's track joint, could have more than just 5 rows.
*/
  public ulong getNumRows() {
    // Row arguments elsewhere in this class index rows counted by this value.
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getNumRows(swigCPtr);
  }

  public void setForceRange(RangeReal forceRange, ulong row) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange), row);
    // Only the RangeReal overloads check for a pending native exception. The double overloads
    // return without that check.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, ulong row) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_2(swigCPtr, lower, upper, row);
  }

  public void setForceRange(double lower, double upper) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setForceRange__SWIG_3(swigCPtr, lower, upper);
  }

/**
\return a range object containing the lower and upper values from the force at row
\param row row corresponding to the force the user want to have limits
*/
  public RangeReal getForceRange(ulong row) {
    // Wraps native range data without owning it.
    return new RangeReal(ixdedorSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_0(swigCPtr, row), false);
  }

  public RangeReal getForceRange() {
    return new RangeReal(ixdedorSWIGPINVOKE.ElementaryConstraint_getForceRange__SWIG_1(swigCPtr), false);
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // The name is converted from UTF-8 bytes on every call.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ElementaryConstraint_getName(swigCPtr));
  }

/**
 \brief Returns the currently applied force per row.
*/
  public SWIGTYPE_p_double getCurrentForces() {
    // The returned pointer carries no length. Bound reads by getNumRows(), since there is one
    // value per row.
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.ElementaryConstraint_getCurrentForces(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

/**
\brief returns "the" current force/torque exerted by this ElementaryConstraint at the end of the previous timestep.
Useful for discovering how much the constraint is in use and perhaps to delete constraints whose force have declined below some threshold.
 \deprecated Strange semantic and shouldn't exist at this level (since it supports only one row which is not generic for unilateral constraints). Use getCurrentForces instead.
\return the force
*/
  public virtual double getCurrentForce(ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_0(swigCPtr, row);
  }

  public virtual double getCurrentForce() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getCurrentForce__SWIG_1(swigCPtr);
  }

  public virtual void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setEnable(swigCPtr, enable);
  }

  public virtual bool getEnable() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getEnable(swigCPtr);
  }

/**
  \brief checks whether component is active (enabled and ready)
*/
  public virtual bool isActive() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_isActive(swigCPtr);
  }

/**
  \brief prepares the ElementaryConstraint for use.
*/
  public virtual void prepare() {
    ixdedorSWIGPINVOKE.ElementaryConstraint_prepare(swigCPtr);
  }

/**
  \brief resetting the ElementaryConstraint to it's original state ready to be used.
*/
  public void reset() {
    ixdedorSWIGPINVOKE.ElementaryConstraint_reset(swigCPtr);
  }

/**
\brief Checks whether the Constraint should be solved on impact or not.
\return True if the Constraint should be solved in impact stage.
*/
  public virtual bool isImpacting() {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_isImpacting(swigCPtr);
  }

  /// <summary>
  /// The violation for the row is written into g through the ref argument.
  /// </summary>
  public virtual ulong getViolation(ref double g, ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getViolation(swigCPtr, ref g, row);
  }

  public virtual ulong getVelocity(ref double v, ulong row) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getVelocity(swigCPtr, ref v, row);
  }

  public virtual ulong getBounds(RangeReal bounds, ulong row, double h) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_getBounds(swigCPtr, RangeReal.getCPtr(bounds), row, h);
  }

  /// <summary>
  /// solution is passed by ref, so native code can both read and overwrite it.
  /// </summary>
  public virtual ulong postSolveCallback(ref double solution, ulong row, double h) {
    return ixdedorSWIGPINVOKE.ElementaryConstraint_postSolveCallback(swigCPtr, ref solution, row, h);
  }

  public virtual void setAttachmentPair(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  /// <summary>
  /// ElectricMotorController overrides this and the restore method with its own native calls.
  /// </summary>
  public virtual void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/**
\brief Copies the data for a row from another elementary constraint. Only data related to the constraint will be copied. The
function will overwrite data on the destination constraint even if the objects/shapes are not the same. Make sure that
any memory allocated for the destination constraint is enough. Calling this function before simulation is initialized is
not valid.
\param source Constraint to copy data from
\param sourceRow Row to get data from on the source constraint.
\param destRow Row to set data to on this constraint.
*/
  public void copyRowFrom(ElementaryConstraint source, ulong sourceRow, ulong destRow) {
    ixdedorSWIGPINVOKE.ElementaryConstraint_copyRowFrom(swigCPtr, ElementaryConstraint.getCPtr(source), sourceRow, destRow);
  }

}
}

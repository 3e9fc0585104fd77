/*
 * Wraps a native hinge reference handle for managed code, and almost every method forwards to an
 * ixdedorSWIGPINVOKE entry point with the stored HandleRef as the first argument. Instances built
 * by the public constructors own their native object, while pointers handed back by native calls
 * are wrapped as non-owning views. Dispose releases native memory only for owners, through
 * unreference() or delete_HingeRef. A returned pointer becomes either a reconfigured item from the
 * target type's object pool or a fresh non-owning wrapper, and a zero pointer becomes null. Calls
 * that can record a native error check SWIGPendingException afterwards and rethrow it.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class HingeRef : CSBase, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that receives it returns, so the finalizer cannot run while a native call is
  /// still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. Dispose sets it to
  /// false before releasing, so any later Dispose or finalizer run skips the release.
  /// </summary>
  protected bool swigCMemOwn;

/*Use this as constructor in pool.*/
public HingeRef(IntPtr cPtr, bool cMemoryOwn) : base( false )
{
	// The base constructor always receives false, and ownership comes only from cMemoryOwn.
	// Getters in this class wrap returned pointers with false, so disposing those wrappers never
	// frees memory the native side still holds.
	swigCMemOwn = cMemoryOwn;
  swigCPtr = new HandleRef(this, cPtr);
}

  public static HandleRef getCPtr(HingeRef obj) {
    // A null wrapper maps to a HandleRef over IntPtr.Zero, so a native entry point receives a null
    // pointer instead of the managed call failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
        // Only the pointer is replaced. swigCMemOwn keeps its current value, so a caller reusing
        // an instance must make the ownership flag match the new pointer.
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Runs the same release logic as an explicit Dispose. Dispose(bool) does not look at its
    /// disposing argument, so an undisposed owner is released on the finalizer thread.
    /// </summary>
    ~HingeRef() {   Dispose(false);  }

    /// <summary>
    /// SuppressFinalize after an explicit release keeps the finalizer from running later. Even if
    /// it did run, the cleared ownership flag would make it do nothing.
    /// </summary>
    public void Dispose() {   Dispose(true);  GC.SuppressFinalize(this);    }

    protected virtual void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls, so the ownership flag is tested
    // and cleared exactly once. For example, an owner with a nonzero handle releases on the first
    // call, and the second call finds swigCMemOwn false and returns.
    lock(this) {
      // There are two release paths. When isReferencedClass() reports true, the native reference
      // count is decremented through unreference(). Otherwise the native object is deleted
      // outright through delete_HingeRef.
      if (isReferencedClass()) {
        if (swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          // The flag is cleared before the native call, so a failing unreference() is not retried
          // by a later Dispose or the finalizer.
          swigCMemOwn = false;
          try { /*If unreference() throws an exception, we just supress it
	           * therefore we use a try....catch statement.*/
	    unreference();
           }
         catch (AccessViolationException) {/*Just catch and supress it*/}
        }
      }
      else {
        // A non-owning wrapper, or one whose handle is zero, skips deletion entirely. Both checks
        // are needed because a pooled or reconfigured instance may hold either.
        if (swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          // Deletes the native object through the handle. The ownership flag was already cleared,
          // so this runs at most once per instance.
          ixdedorSWIGPINVOKE.delete_HingeRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native reference and owns it, so Dispose or the finalizer will release it.
  /// </summary>
  public HingeRef() : this(ixdedorSWIGPINVOKE.new_HingeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning native reference around an existing Hinge. A null ptr reaches native code as
  /// a zero pointer through Hinge.getCPtr.
  /// </summary>
  public HingeRef(Hinge ptr) : this(ixdedorSWIGPINVOKE.new_HingeRef__SWIG_1(Hinge.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy-constructs from another reference and owns the copy. Any error recorded natively during
  /// the copy is rethrown here.
  /// </summary>
  public HingeRef(HingeRef rp) : this(ixdedorSWIGPINVOKE.new_HingeRef__SWIG_2(HingeRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HingeRef Assign(HingeRef rp) {
    // The returned wrapper is non-owning, so disposing it releases nothing. The native object
    // stays under the control of this reference and its owners.
    HingeRef ret = new HingeRef(ixdedorSWIGPINVOKE.HingeRef_Assign__SWIG_0(swigCPtr, HingeRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HingeRef Assign(Hinge ptr) {
    // Same non-owning result as the HingeRef overload, but this path performs no pending-exception
    // check after the native call.
    return new HingeRef(ixdedorSWIGPINVOKE.HingeRef_Assign__SWIG_1(swigCPtr, Hinge.getCPtr(ptr)), false);
  }

  public bool LessThan(HingeRef rp) {
    // Forwards the ordering comparison to native code and rethrows any native error before
    // returning the result.
    bool ret = ixdedorSWIGPINVOKE.HingeRef_LessThan(swigCPtr, HingeRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/*Yes, let us use pooling (with Destructor) for ixdedor:Referenced object pointers */
	public ixdedor.Hinge __ref__() {
		 // Returns a pooled Hinge view over the native pointer. The pool item is reconfigured with
		 // ownership false, so disposing it never releases the native hinge. A zero pointer yields
		 // null without touching the pool.
		 IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef___ref__(swigCPtr);
		Hinge ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.Hinge.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

	public Hinge __deref__() {
		// Same pooled, non-owning pattern as __ref__, built from the native dereference result.
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef___deref__(swigCPtr);
		Hinge ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.Hinge.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

	/*Yes, let us use pooling (with Destructor) for ixdedor:Referenced object pointers */
	public Hinge get() {
		// Same pooled, non-owning pattern. A zero pointer from native code gives null, so callers
		// must check before using the result.
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_get(swigCPtr);
		Hinge ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.Hinge.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
	return ret;
	}

	/// <summary>
	/// Both of these are separate native queries returning the native result unchanged.
	/// </summary>
	public bool Not() { return ixdedorSWIGPINVOKE.HingeRef_Not(swigCPtr);	}
	public bool isValid() {   return ixdedorSWIGPINVOKE.HingeRef_isValid(swigCPtr);  }

	/*Yes, let us use pooling (with Destructor) for ixdedor:Referenced object pointers */
	public Hinge release() {
	// The released pointer is wrapped with ownership false, so the returned Hinge does not take
	// over releasing the native object on the managed side.
	IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_release(swigCPtr);
	Hinge ret = null;
	if(cPtr!= IntPtr.Zero) {
		ret = ixdedor.Hinge.GetObjectPool().GetItem();
		ret.ReconfigurePooledObject(cPtr, false);
	}
	return ret;
	}

	/// <summary>
	/// Forwards directly with no pending-exception check.
	/// </summary>
	public void forceClear() { ixdedorSWIGPINVOKE.HingeRef_forceClear(swigCPtr); }

  public void swap(HingeRef rp) {
    // Exchanges contents natively with rp and rethrows any native error.
    ixdedorSWIGPINVOKE.HingeRef_swap(swigCPtr, HingeRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    // Both body and frame are passed as raw pointers, so a null argument arrives natively as a
    // zero pointer. The bool comes straight from native code.
    return ixdedorSWIGPINVOKE.HingeRef_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
  }

  public int getNumDOF() {
    return ixdedorSWIGPINVOKE.HingeRef_getNumDOF(swigCPtr);
  }

  public Constraint1DOF safeCast(Constraint constraint) {
    // Unlike the pooled getters, this allocates a fresh non-owning Constraint1DOF each time the
    // native result is nonzero.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    return (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
  }

  public LockController getLock1D() {
    // Each of the four controller getters starting here takes an item from its type's pool and
    // reconfigures it as non-owning. A zero pointer returns null.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getLock1D__SWIG_0(swigCPtr);
    LockController ret = null;
    if(cPtr!= IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getMotor1D__SWIG_0(swigCPtr);
    TargetSpeedController ret = null;
    if(cPtr!= IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getElectricMotorController__SWIG_0(swigCPtr);
    ElectricMotorController ret = null;
    if(cPtr!= IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getRange1D__SWIG_0(swigCPtr);
    RangeController ret = null;
    if(cPtr!= IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public FrictionController getFrictionController() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getFrictionController__SWIG_0(swigCPtr);
    // The friction controller is a fresh non-owning wrapper, not a pool item, so repeated calls
    // allocate new managed objects.
    return (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  public double getAngle() {
    return ixdedorSWIGPINVOKE.HingeRef_getAngle(swigCPtr);
  }

  public double getCurrentSpeed() {
    return ixdedorSWIGPINVOKE.HingeRef_getCurrentSpeed(swigCPtr);
  }

  public bool rebind() {
    return ixdedorSWIGPINVOKE.HingeRef_rebind(swigCPtr);
  }

  public ulong getNumBodies() {
    return ixdedorSWIGPINVOKE.HingeRef_getNumBodies(swigCPtr);
  }

  public RigidBody getBodyAt(ulong i) {
    // The index is passed through unchanged. A zero pointer from native code becomes null.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getBodyAt__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public void setCompliance(double compliance, long dof) {
    // These setters take dof as long, while the matching getters take ulong. Each overload without
    // dof calls a separate native entry point.
    ixdedorSWIGPINVOKE.HingeRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  public void setCompliance(double compliance) {
    ixdedorSWIGPINVOKE.HingeRef_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public void setElasticity(double elasticity, long dof) {
    ixdedorSWIGPINVOKE.HingeRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
  }

  public void setElasticity(double elasticity) {
    ixdedorSWIGPINVOKE.HingeRef_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  public double getCompliance(ulong dof) {
    // Reads the value for one degree of freedom by unsigned index.
    return ixdedorSWIGPINVOKE.HingeRef_getCompliance(swigCPtr, dof);
  }

  public double getElasticity(ulong dof) {
    return ixdedorSWIGPINVOKE.HingeRef_getElasticity(swigCPtr, dof);
  }

  public void setDamping(double damping, long dof) {
    ixdedorSWIGPINVOKE.HingeRef_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.HingeRef_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong dof) {
    return ixdedorSWIGPINVOKE.HingeRef_getDamping(swigCPtr, dof);
  }

  public void setForceRange(RangeReal forceRange) {
    // Both RangeReal overloads rethrow native errors.
    ixdedorSWIGPINVOKE.HingeRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    ixdedorSWIGPINVOKE.HingeRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    // Passes the bounds as two doubles and skips the pending-exception check.
    ixdedorSWIGPINVOKE.HingeRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  public RangeReal getForceRange(ulong dof) {
    // This wrapper owns the returned RangeReal, so disposing or finalizing it releases that native
    // range.
    return new RangeReal(ixdedorSWIGPINVOKE.HingeRef_getForceRange__SWIG_0(swigCPtr, dof), true);
  }

  public RangeReal getForceRange() {
    return new RangeReal(ixdedorSWIGPINVOKE.HingeRef_getForceRange__SWIG_1(swigCPtr), true);
  }

  public double getCurrentForce(ulong dof) {
    return ixdedorSWIGPINVOKE.HingeRef_getCurrentForce(swigCPtr, dof);
  }

  public RegularizationParameters getRegularizationParameters(ulong i) {
    // Returns a fresh non-owning wrapper, or null for a zero pointer.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

  public bool getValid() {
    return ixdedorSWIGPINVOKE.HingeRef_getValid(swigCPtr);
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getRep(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
  }

  public uint getEntityId() {
    return ixdedorSWIGPINVOKE.HingeRef_getEntityId(swigCPtr);
  }

  public void setEnable(bool enable) {
    // setEnable, getEnable and isEnabled each reach their own native entry point, so each result
    // is whatever native code reports.
    ixdedorSWIGPINVOKE.HingeRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorSWIGPINVOKE.HingeRef_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.HingeRef_isEnabled(swigCPtr);
  }

  public void setSolveType(Constraint.SolveType solveType) {
    // The enum crosses the boundary as its int value, so managed and native numbering must agree.
    ixdedorSWIGPINVOKE.HingeRef_setSolveType(swigCPtr, (int)solveType);
  }

  public Constraint.SolveType getSolveType() {
    // Converts the native int back into the managed enum without range checking.
    return (Constraint.SolveType)ixdedorSWIGPINVOKE.HingeRef_getSolveType(swigCPtr);
  }

  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // Looks up the attachment for a specific body and returns a non-owning wrapper or null.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
  }

  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getAttachment__SWIG_1(swigCPtr, i);
    // Looks up the attachment by index and returns a non-owning Attachment or null.
    return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getAttachmentPair(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  public void setEnableDebugRendering(bool enable) {
    ixdedorSWIGPINVOKE.HingeRef_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    return ixdedorSWIGPINVOKE.HingeRef_getEnableDebugRendering(swigCPtr);
  }

  public void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.HingeRef_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    return ixdedorSWIGPINVOKE.HingeRef_getEnableComputeForces(swigCPtr);
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Native code writes through retForce and retTorque, and the bool comes back unchanged. The
    // overloads without giveForceAtCm call separate native entry points.
    return ixdedorSWIGPINVOKE.HingeRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Same ref-output pattern as getLastForce, through the local-force entry points.
    return ixdedorSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // The name is converted to UTF-8 bytes before the call, and any native error is rethrown
    // before the result is returned.
    bool ret = ixdedorSWIGPINVOKE.HingeRef_addElementaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.HingeRef_addSecondaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    // Removal by object skips the pending check, while removal by name performs it.
    return ixdedorSWIGPINVOKE.HingeRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.HingeRef_removeElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    return ixdedorSWIGPINVOKE.HingeRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.HingeRef_removeSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  	public ixdedor.ElementaryConstraint getElementaryConstraint(ulong index) {
		// Uses the pooled, non-owning ElementaryConstraint pattern. An index that yields a zero
		// pointer returns null.
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getElementaryConstraint(swigCPtr, index);
		ElementaryConstraint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.ElementaryConstraint getElementaryConstraintGivenName(string name) {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getElementaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
		// The pending check runs before any pool item is fetched, so a native error leaves the
		// pool untouched.
		if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
		ElementaryConstraint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.ElementaryConstraint getSecondaryConstraint(ulong index) {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getSecondaryConstraint(swigCPtr, index);
		ElementaryConstraint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.ElementaryConstraint getSecondaryConstraintGivenName(string name) {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getSecondaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
		if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
		ElementaryConstraint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  public ulong getNumElementaryConstraints() {
    return ixdedorSWIGPINVOKE.HingeRef_getNumElementaryConstraints(swigCPtr);
  }

  public ulong getNumSecondaryConstraints() {
    return ixdedorSWIGPINVOKE.HingeRef_getNumSecondaryConstraints(swigCPtr);
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // The Vec3 values are passed directly, while bodies and frames go as pointers. The bool is the
    // native result.
    return ixdedorSWIGPINVOKE.HingeRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    return ixdedorSWIGPINVOKE.HingeRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.HingeRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.HingeRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  public void storeLightData(ixdedorStream.StorageStream str) {
    // Both stream calls rethrow native errors after the native call.
    ixdedorSWIGPINVOKE.HingeRef_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.HingeRef_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  	public ixdedor.Constraint asConstraint() {
		// Each cast method returns null when native code yields a zero pointer. This one and
		// several after it reuse pool items reconfigured as non-owning.
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asConstraint(swigCPtr);
		Constraint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.Constraint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.Hinge asHinge() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asHinge(swigCPtr);
		Hinge ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.Hinge.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  public Prismatic asPrismatic() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asPrismatic(swigCPtr);
    // asPrismatic allocates a fresh non-owning wrapper instead of using a pool.
    return (cPtr == IntPtr.Zero) ? null : new Prismatic(cPtr, false);
  }

  	public ixdedor.LockJoint asLockJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asLockJoint(swigCPtr);
		LockJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.LockJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.CylindricalJoint asCylindricalJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asCylindricalJoint(swigCPtr);
		CylindricalJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.CylindricalJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.SplineJoint asSplineJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSplineJoint(swigCPtr);
		SplineJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.SplineJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.BallJoint asBallJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asBallJoint(swigCPtr);
		BallJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.BallJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.DistanceJoint asDistanceJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asDistanceJoint(swigCPtr);
		DistanceJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.AngularLockJoint asAngularLockJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asAngularLockJoint(swigCPtr);
		AngularLockJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.AngularLockJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}

  	public ixdedor.PlaneJoint asPlaneJoint() {
		IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asPlaneJoint(swigCPtr);
		PlaneJoint ret = null;
		if(cPtr!= IntPtr.Zero) {
			ret = ixdedor.PlaneJoint.GetObjectPool().GetItem();
			ret.ReconfigurePooledObject(cPtr, false);
		}
		return ret;
	}


  public SlackLockJoint asSlackLockJoint() {
    // The slack joint casts also allocate fresh non-owning wrappers.
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSlackLockJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSlackHingeJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSlackCylindricalJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSlackPrismaticJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
  }

  public void setName(string name) {
    // Encodes the name as UTF-8 bytes and rethrows any native error.
    ixdedorSWIGPINVOKE.HingeRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Decodes the native UTF-8 bytes back into a managed string.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.HingeRef_getName(swigCPtr));
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    ixdedorSWIGPINVOKE.HingeRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_getPropertyContainer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    return ixdedorSWIGPINVOKE.HingeRef_hasPropertyContainer(swigCPtr);
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    ixdedorSWIGPINVOKE.HingeRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
  }

  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HingeRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // The returned Uuid wrapper owns its native object and releases it on disposal.
    return new Uuid(ixdedorSWIGPINVOKE.HingeRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.HingeRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    // The class name is marshalled by the interop layer without the UTF-8 helper used by getName.
    return ixdedorSWIGPINVOKE.HingeRef_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.HingeRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    // Rethrows any native error raised while assigning the Uuid.
    ixdedorSWIGPINVOKE.HingeRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.HingeRef_getEnableSerialization(swigCPtr);
  }

  public void reference(IntPtr ptr) {
    // Both reference overloads adjust the native reference count through the handle.
    ixdedorSWIGPINVOKE.HingeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.HingeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.HingeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // This parameterless overload is the one Dispose calls on its referenced-class path.
    ixdedorSWIGPINVOKE.HingeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Reports the native reference count as the native side returns it.
    return ixdedorSWIGPINVOKE.HingeRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    // setFinished and isFinished forward directly with no pending-exception check.
    ixdedorSWIGPINVOKE.HingeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.HingeRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.HingeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.HingeRef_getEnableUuidGeneration(swigCPtr);
  }
}
}

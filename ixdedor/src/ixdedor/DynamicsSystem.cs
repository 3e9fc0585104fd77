/*
 * Wraps a native dynamics system for managed callers: each method passes the stored native handle
 * and converted arguments to a matching ixdedorSWIGPINVOKE entry point and returns its result.
 * Lookups by name or Uuid turn a returned native pointer into a non-owning wrapper, or null for a
 * zero pointer. Constraint results come from a shared object pool rather than a new allocation.
 * Calls whose native side can report an error check SWIGPendingException afterwards and rethrow
 * the error as a managed exception.
 */
namespace ixdedor {
public class DynamicsSystem : Component {
  /// <summary>
  /// Pointer to the native object as this class's own type; the HandleRef keeps this wrapper
  /// reachable for the duration of each native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer produced by the upcast call together with the ownership flag,
  /// while this class keeps the unconverted pointer for its own calls.
  /// </summary>
  public DynamicsSystem(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.DynamicsSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(DynamicsSystem obj) {
    // A null wrapper maps to a zero handle, so passing null to any method here sends a null native
    // pointer instead of failing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // This class and its base each hold their own copy of the pointer, so both must be replaced
    // together or calls made at different levels would reach different native objects.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.DynamicsSystem_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          // The ownership flag is cleared before releasing, so a repeated Dispose finds it false
          // and skips unreference. Because the flag is inherited, base.Dispose also sees it
          // cleared.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
        swigCMemOwn = false;
        // For an owned object that is not reference-counted, disposal throws this exception rather
        // than calling a native destructor.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native system and passes true, so this wrapper is responsible for releasing it
  /// on Dispose.
  /// </summary>
  public DynamicsSystem() : this(ixdedorSWIGPINVOKE.new_DynamicsSystem(), true) {
  }

  /// <summary>
  /// Each add and remove overload is routed to a separate native entry point chosen by the
  /// argument's type, and returns the native bool unchanged.
  /// </summary>
  public bool add(RigidBody rigidBody) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_add__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
  }

  public bool remove(RigidBody rigidBody) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_remove__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
  }

  public bool add(ObserverFrame observerFrame) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_add__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
  }

  public bool remove(ObserverFrame observerFrame) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_remove__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
  }

  public bool add(Interaction interaction) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_add__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
  }

  public bool remove(Interaction interaction) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_remove__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
  }

  public bool add(Constraint constraint) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_add__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
  }

  public bool remove(Constraint constraint) {
    return ixdedorSWIGPINVOKE.DynamicsSystem_remove__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
  }

  public RigidBody getRigidBody(string name) {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    // The wrapper is built with ownership false, so disposing it never releases the system's body.
    // It is created before the pending-exception check, and a failed call throws and discards it.
    RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint(string name) {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    // Here the error check runs before a pooled Constraint is taken, so a failed lookup never
    // takes an item from the pool.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // Instead of allocating, a wrapper is taken from the shared Constraint pool and pointed at
      // the native object without ownership.
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ObserverFrame getObserverFrame(string name) {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getRigidBody(Uuid uuid) {
    // Same lookup as the name overload, but keyed by the native Uuid handle.
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint(Uuid uuid) {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ObserverFrame getObserverFrame(Uuid uuid) {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    ObserverFrame ret = (cPtr == System.IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeGovernor(TimeGovernor tg) {
    ixdedorSWIGPINVOKE.DynamicsSystem_setTimeGovernor(swigCPtr, TimeGovernor.getCPtr(tg));
  }

  public TimeGovernor getTimeGovernor() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getTimeGovernor__SWIG_0(swigCPtr);
    // Returns null when the native call returns a zero pointer, otherwise a wrapper that does not
    // own the governor.
    return (cPtr == System.IntPtr.Zero) ? null : new TimeGovernor(cPtr, false);
  }

  public void setGeometryContacts(ixdedorCollide.GeometryContactPtrVector contacts) {
    ixdedorSWIGPINVOKE.DynamicsSystem_setGeometryContacts(swigCPtr, ixdedorCollide.GeometryContactPtrVector.getCPtr(contacts));
  }

  public ixdedorCollide.GeometryContactPtrVector getGeometryContacts() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getGeometryContacts(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ixdedorCollide.GeometryContactPtrVector(cPtr, false);
  }

  public void stepForward() {
    // All stepping work is done natively; this wrapper holds no state besides its handle, so there
    // is nothing to update on the managed side.
    ixdedorSWIGPINVOKE.DynamicsSystem_stepForward(swigCPtr);
  }

  public Vec3 getLinearMomentum() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getLinearMomentum(swigCPtr);
  }

  public Vec3 getAngularMomentum() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getAngularMomentum(swigCPtr);
  }

  public double getPotentialEnergy() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getPotentialEnergy(swigCPtr);
  }

  public double getTranslationalEnergy() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getTranslationalEnergy(swigCPtr);
  }

  public double getRotationalEnergy() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getRotationalEnergy(swigCPtr);
  }

  public double getTotalEnergy() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getTotalEnergy(swigCPtr);
  }

  public RigidBodyRefVector getRigidBodies() {
    // The collection getters wrap the returned pointer without a null check and without ownership.
    // They always return a wrapper object, and its contents belong to the native system.
    return new RigidBodyRefVector(ixdedorSWIGPINVOKE.DynamicsSystem_getRigidBodies__SWIG_0(swigCPtr), false);
  }

  public ConstraintRefSetVector getConstraints() {
    return new ConstraintRefSetVector(ixdedorSWIGPINVOKE.DynamicsSystem_getConstraints__SWIG_0(swigCPtr), false);
  }

  public ObserverFrameRefSetVector getObserverFrames() {
    return new ObserverFrameRefSetVector(ixdedorSWIGPINVOKE.DynamicsSystem_getObserverFrames__SWIG_0(swigCPtr), false);
  }

  public RigidBodyPtrSetVector getEnabledRigidBodies() {
    return new RigidBodyPtrSetVector(ixdedorSWIGPINVOKE.DynamicsSystem_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
  }

  public RigidBodyPtrSetVector getSleepingRigidBodies() {
    return new RigidBodyPtrSetVector(ixdedorSWIGPINVOKE.DynamicsSystem_getSleepingRigidBodies__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t getInteractions() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(ixdedorSWIGPINVOKE.DynamicsSystem_getInteractions(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t getStrongInteractions() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(ixdedorSWIGPINVOKE.DynamicsSystem_getStrongInteractions(swigCPtr), false);
  }

  public Solver getSolver() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getSolver__SWIG_0(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new Solver(cPtr, false);
  }

  public void enableSolverDataExtraction(string filename, string solverDataGroup) {
    // Both strings are converted to UTF-8 byte arrays before the call, and a native error reported
    // through SWIGPendingException is rethrown here.
    ixdedorSWIGPINVOKE.DynamicsSystem_enableSolverDataExtraction(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(filename), ixdedorSWIG.StringToUtf8Bytes(solverDataGroup));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableSolverDataExtraction() {
    ixdedorSWIGPINVOKE.DynamicsSystem_disableSolverDataExtraction(swigCPtr);
  }

  public bool getEnableSolverDataExtraction() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getEnableSolverDataExtraction(swigCPtr);
  }

  public void _setGravityTask(Task task) {
    ixdedorSWIGPINVOKE.DynamicsSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
  }

  public TaskGroup getUpdateTask() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getUpdateTask(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
  }

  public uint getInstanceId(Uuid uuid) {
    // The native result is held until the pending-exception check passes, so a failed lookup
    // throws instead of returning the value.
    uint ret = ixdedorSWIGPINVOKE.DynamicsSystem_getInstanceId(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableContactWarmstarting(bool enable) {
    ixdedorSWIGPINVOKE.DynamicsSystem_setEnableContactWarmstarting(swigCPtr, enable);
  }

  public bool getEnableContactWarmstarting() {
    return ixdedorSWIGPINVOKE.DynamicsSystem_getEnableContactWarmstarting(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__IndexLambdaKernel getIndexLambdaKernel() {
    System.IntPtr cPtr = ixdedorSWIGPINVOKE.DynamicsSystem_getIndexLambdaKernel(swigCPtr);
    // Null when the native call returns a zero pointer, otherwise a non-owning opaque wrapper.
    return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__IndexLambdaKernel(cPtr, false);
  }

}
}

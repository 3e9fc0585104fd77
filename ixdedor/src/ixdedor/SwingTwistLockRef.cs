/*
 * Exposes a native swing-twist lock reference handle to managed code, so a constraint can be
 * created, shared, configured and queried from C#. Each instance keeps a HandleRef to the native
 * object and a flag saying whether this wrapper must release it. Every method passes that handle
 * to a matching ixdedorSWIGPINVOKE function and, where the native side may hand back a zero
 * pointer, turns it into a C# null. Some calls check SWIGPendingException afterwards, so an error
 * recorded by the native call is rethrown here as a managed exception. Disposal releases the
 * native object at most once, either by unreference or by delete, as chosen by isReferencedClass.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Passes false to the CSBase constructor and tracks its own handle and ownership flag. Most
/// wrappers it returns are created with ownership false, while getForceRange and getUuid wrap their
/// results as owned.
/// </summary>
public class SwingTwistLockRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot release the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object. Dispose sets it
  /// to false before releasing, so a second Dispose, or the finalizer after an explicit Dispose,
  /// releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will later release it. A
  /// zero pointer is accepted, and Dispose then skips the release because of its IntPtr.Zero check.
  /// </summary>
  public SwingTwistLockRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a HandleRef holding IntPtr.Zero. Any method here that takes a
  /// SwingTwistLockRef therefore passes a null pointer to the native side instead of throwing a
  /// NullReferenceException in C#.
  /// </summary>
  public static HandleRef getCPtr(SwingTwistLockRef obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Swaps in a new native pointer but leaves swigCMemOwn unchanged and does not release the
  /// pointer it replaces. Whoever calls this has to deal with the old pointer and make sure the
  /// flag still matches the new one.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Dispose does not read its disposing argument, so a finalizer run releases the native object in
  /// the same way as an explicit Dispose.
  /// </summary>
  ~SwingTwistLockRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release, so the finalizer does not run later for an object that Dispose has
    // already handled.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes two concurrent Dispose calls take turns. The second caller then sees
    // swigCMemOwn already false and returns without releasing again.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Objects that isReferencedClass reports as reference counted are released by giving up
        // one reference with unreference. All others are freed with delete_SwingTwistLockRef. In
        // both branches a wrapper that does not own its pointer releases nothing.
        if (isReferencedClass()) {
          if (swigCMemOwn) {
            // The flag is cleared before the release call. If that call throws, Dispose will still
            // never try to release the same object a second time.
            swigCMemOwn = false;
            try {
              // Uses the parameterless unreference overload. An AccessViolationException raised
              // here is caught and dropped, so Dispose returns normally.
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Frees the native object outright; this branch is taken only for objects that are not
            // reference counted.
            ixdedorSWIGPINVOKE.delete_SwingTwistLockRef(swigCPtr);
          }
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native reference object and takes ownership of it, so disposing this wrapper
  /// releases it.
  /// </summary>
  public SwingTwistLockRef() : this(ixdedorSWIGPINVOKE.new_SwingTwistLockRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native reference from an existing SwingTwistLock. A null argument reaches the
  /// native constructor as a zero pointer.
  /// </summary>
  public SwingTwistLockRef(SwingTwistLock ptr) : this(ixdedorSWIGPINVOKE.new_SwingTwistLockRef__SWIG_1(SwingTwistLock.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The copy is built and its pointer stored by the chained constructor before the
  /// pending-exception check runs. If the native copy reported an error, the exception is thrown at
  /// that point.
  /// </summary>
  public SwingTwistLockRef(SwingTwistLockRef rp) : this(ixdedorSWIGPINVOKE.new_SwingTwistLockRef__SWIG_2(SwingTwistLockRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false. Disposing it does not release the native
  /// object it points to, and this instance keeps its own ownership.
  /// </summary>
  public SwingTwistLockRef Assign(SwingTwistLockRef rp) {
    SwingTwistLockRef ret = new SwingTwistLockRef(ixdedorSWIGPINVOKE.SwingTwistLockRef_Assign__SWIG_0(swigCPtr, SwingTwistLockRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign overload but takes a raw SwingTwistLock, and it makes no
  /// pending-exception check after the native call.
  /// </summary>
  public SwingTwistLockRef Assign(SwingTwistLock ptr) {
    return new SwingTwistLockRef(ixdedorSWIGPINVOKE.SwingTwistLockRef_Assign__SWIG_1(swigCPtr, SwingTwistLock.getCPtr(ptr)), false);
  }

  /// <summary>
  /// The ordering is decided entirely on the native side. A null rp is passed as a zero handle.
  /// </summary>
  public bool LessThan(SwingTwistLockRef rp) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_LessThan(swigCPtr, SwingTwistLockRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this always wraps the returned pointer, even a zero one. For
  /// example, on a zero result __ref__ gives a non-null SwingTwistLock holding IntPtr.Zero, whereas
  /// get returns null.
  /// </summary>
  public SwingTwistLock __ref__() {
    return new SwingTwistLock(ixdedorSWIGPINVOKE.SwingTwistLockRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when the native side gives back a zero pointer; otherwise returns a wrapper that
  /// does not own the object.
  /// </summary>
  public SwingTwistLock __deref__() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef___deref__(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
  }

  /// <summary>
  /// Same null mapping as __deref__. The wrapper does not own the object, so disposing it leaves
  /// the native object alone.
  /// </summary>
  public SwingTwistLock get() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_get(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
  }

  /// <summary>
  /// Not and isValid are two separate native queries; this wrapper adds no logic to either one.
  /// </summary>
  public bool Not() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Whatever the native release call gives back is wrapped with ownership false. Disposing the
  /// returned object does not free it, so the caller must arrange its release through other means.
  /// </summary>
  public SwingTwistLock release() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_release(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
  }
  /// <summary>
  /// Clears the native reference directly. swigCMemOwn is untouched, so a later Dispose still runs
  /// its release branch.
  /// </summary>
  public void forceClear() {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges the native contents only. Both C# wrappers keep their own handles and ownership
  /// flags, and a native error is rethrown after the call.
  /// </summary>
  public void swap(SwingTwistLockRef rp) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_swap(swigCPtr, SwingTwistLockRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getNumDOF returns int, while the per-dof getters below take ulong and the per-dof setters take
  /// long.
  /// </summary>
  public int getNumDOF() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getNumDOF(swigCPtr);
  }

  public bool rebind() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_rebind(swigCPtr);
  }

  public ulong getNumBodies() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getNumBodies(swigCPtr);
  }

  /// <summary>
  /// Returns null when there is no body at index i, that is, when the native call returns a zero
  /// pointer. The returned RigidBody does not own its native object.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getBodyAt__SWIG_0(swigCPtr, i);
    return (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  /// <summary>
  /// The overload with dof passes a signed long, while getCompliance takes an unsigned ulong dof.
  /// The one-argument overload calls a separate native entry point that takes no dof.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  public void setCompliance(double compliance) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  /// <summary>
  /// Follows the same overload pattern as setCompliance: the dof overload takes a long, and the
  /// short form uses its own native entry point.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
  }

  public void setElasticity(double elasticity) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  public double getCompliance(ulong dof) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getCompliance(swigCPtr, dof);
  }

  public double getElasticity(ulong dof) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getElasticity(swigCPtr, dof);
  }

  /// <summary>
  /// setDamping pairs with getDamping in the same way as compliance and elasticity: a long dof when
  /// setting, a ulong dof when reading.
  /// </summary>
  public void setDamping(double damping, long dof) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong dof) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getDamping(swigCPtr, dof);
  }

  /// <summary>
  /// The two RangeReal overloads check for a pending native exception, while the lower/upper
  /// overload does not. A null forceRange is passed as a zero handle.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  /// <summary>
  /// Wraps the result with ownership true, unlike most getters here, so disposing the returned
  /// RangeReal releases the native object the call produced.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    return new RangeReal(ixdedorSWIGPINVOKE.SwingTwistLockRef_getForceRange__SWIG_0(swigCPtr, dof), true);
  }

  public RangeReal getForceRange() {
    return new RangeReal(ixdedorSWIGPINVOKE.SwingTwistLockRef_getForceRange__SWIG_1(swigCPtr), true);
  }

  public double getCurrentForce(ulong dof) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getCurrentForce(swigCPtr, dof);
  }

  /// <summary>
  /// Returns null for a zero pointer. The parameters object does not own its native object, so it
  /// must not outlive this constraint.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    return (cPtr == global::System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

  public bool getValid() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getValid(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native side reports no implementation object; otherwise the wrapper does
  /// not own it.
  /// </summary>
  public ConstraintImplementation getRep() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getRep(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
  }

  public uint getEntityId() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEntityId(swigCPtr);
  }

  /// <summary>
  /// setEnable and getEnable set and read the flag, while isEnabled is a separate native query
  /// whose result may differ from getEnable.
  /// </summary>
  public void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_isEnabled(swigCPtr);
  }

  /// <summary>
  /// The enum crosses the boundary as its int value.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setSolveType(swigCPtr, (int)solveType);
  }

  /// <summary>
  /// The int from the native call is cast back without a range check. An unexpected value gives an
  /// unnamed SolveType member and does not throw.
  /// </summary>
  public Constraint.SolveType getSolveType() {
    return (Constraint.SolveType)ixdedorSWIGPINVOKE.SwingTwistLockRef_getSolveType(swigCPtr);
  }

  /// <summary>
  /// Looking up by body returns a RigidBodyAttachment, while the index overload below returns the
  /// more general Attachment. Both return null for a zero pointer.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == global::System.IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
  }

  public Attachment getAttachment(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getAttachment__SWIG_1(swigCPtr, i);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native side returns no pair; otherwise the wrapper does not own it.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getAttachmentPair(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  public void setEnableDebugRendering(bool enable) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEnableDebugRendering(swigCPtr);
  }

  /// <summary>
  /// setEnableComputeForces and getEnableComputeForces set and read the native flag with no logic
  /// added here.
  /// </summary>
  public void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEnableComputeForces(swigCPtr);
  }

  /// <summary>
  /// The native call writes force and torque into the caller's Vec3 variables through the ref
  /// parameters. The bool result comes from the native side, and no pending-exception check
  /// follows.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  /// <summary>
  /// Shorter form without giveForceAtCm; it goes to its own native overload, so any default value
  /// is chosen there.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// Same as the bodyIndex overloads but picks the body by RigidBody handle; a null body is passed
  /// as a zero handle.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// Local-frame counterpart of getLastForce, with the same four overloads and the same ref output
  /// parameters.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// The name is encoded with StringToUtf8Bytes before the call. A native error, such as one raised
  /// while adding, is rethrown after the call.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_addElementaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_addSecondaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removing by object makes no pending-exception check, while removing by name does.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_removeElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_removeSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instead of constructing a new wrapper, takes an instance from ElementaryConstraint's object
  /// pool and rebinds it to cPtr with ownership false. A zero pointer returns null and takes
  /// nothing from the pool.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getElementaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getElementaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    // The exception check runs before any pooled object is taken, so a failed lookup leaves the
    // pool untouched.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Secondary constraints are fetched through the same pooled, non-owning path as elementary ones.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getSecondaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getSecondaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Counts for valid indexes in getElementaryConstraint and getSecondaryConstraint, both returned
  /// as ulong.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getNumElementaryConstraints(swigCPtr);
  }

  public ulong getNumSecondaryConstraints() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getNumSecondaryConstraints(swigCPtr);
  }

  /// <summary>
  /// Frames and bodies go over as handles, so the native side can write the computed frames into
  /// the Frame objects passed in. The bool result is returned as is, with no pending-exception
  /// check.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  /// <summary>
  /// Takes an extra secondWorldAxis; otherwise it is the same as the shorter overload.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  /// <summary>
  /// Body-space counterpart of calculateFramesFromWorld, with the same handle passing and no
  /// exception check.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  /// <summary>
  /// storeLightData and restoreLightData both pass the StorageStream handle and rethrow any native
  /// error after the call.
  /// </summary>
  public void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The as* conversions return null when the native call gives a zero pointer. Constraint, Hinge
  /// and most joint types come from their object pools, while Prismatic and the Slack joints are
  /// newly constructed. All of them are non-owning.
  /// </summary>
  public Constraint asConstraint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asConstraint(swigCPtr);
    Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Hinge asHinge() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asHinge(swigCPtr);
    Hinge ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike asHinge, builds a new Prismatic wrapper rather than taking one from a pool.
  /// </summary>
  public Prismatic asPrismatic() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asPrismatic(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Prismatic(cPtr, false);
  }

  public LockJoint asLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asLockJoint(swigCPtr);
    LockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asCylindricalJoint(swigCPtr);
    CylindricalJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSplineJoint(swigCPtr);
    SplineJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asBallJoint(swigCPtr);
    BallJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asDistanceJoint(swigCPtr);
    DistanceJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asAngularLockJoint(swigCPtr);
    AngularLockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asPlaneJoint(swigCPtr);
    PlaneJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The four Slack conversions all construct new non-owning wrappers and return null for a zero
  /// pointer.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSlackLockJoint(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
  }

  public SlackHingeJoint asSlackHingeJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSlackHingeJoint(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSlackCylindricalJoint(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSlackPrismaticJoint(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes, and any native error is rethrown after the call.
  /// </summary>
  public void setName(string name) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // The native result is decoded with Utf8BytesToString, whereas getClassName returns the
    // marshalled string directly.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.SwingTwistLockRef_getName(swigCPtr));
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
  }

  /// <summary>
  /// Returns null when no container is attached; hasPropertyContainer answers the same question
  /// without building a wrapper.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_getPropertyContainer__SWIG_0(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_hasPropertyContainer(swigCPtr);
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
  }

  /// <summary>
  /// The returned Interaction does not own its object, and a zero result gives null.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Interaction(cPtr, false);
  }

  public Serializable asSerializable() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.SwingTwistLockRef_asSerializable(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  /// <summary>
  /// The Uuid is wrapped with ownership true, so disposing it releases the native object returned
  /// by the call.
  /// </summary>
  public Uuid getUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.SwingTwistLockRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.SwingTwistLockRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// A native error reported while setting the Uuid is rethrown after the call.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// The overloads that take a pointer pass it through unchanged. Dispose uses the parameterless
  /// unreference for reference-counted objects.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(global::System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// If the native reference count is dropped here while this wrapper still owns its object,
  /// Dispose will call unreference once more.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native reference count, which reference and unreference change.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getReferenceCount(swigCPtr);
  }

  /// <summary>
  /// setFinished and isFinished set and read a native state flag with no logic added here.
  /// </summary>
  public void setFinished() {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// setEnableUuidGeneration and getEnableUuidGeneration set and read the native flag with no logic
  /// added here.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.SwingTwistLockRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.SwingTwistLockRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

/*
 * Gives managed code access to a native constraint reference. Each instance holds a native pointer
 * and an ownership flag, and most public methods pass that pointer and their arguments to
 * ixdedorSWIGPINVOKE, then convert the result back. Dispose, the finalizer and the pool methods
 * all work on those two fields: an owned native object is released exactly once, either by
 * unreference() or by delete_ConstraintRef, and a cleared wrapper can be reused for another
 * pointer. Returned native objects come back as non-owning wrappers, drawn from a type's object
 * pool or newly built, and are null when the native side returns a zero pointer. Calls that can
 * raise native errors check the pending-exception slot right after the call and rethrow it as a
 * managed exception.
 */
namespace ixdedor {

public class ConstraintRef : CSBase, IPoolable {
  /// <summary>
  /// The native address this wrapper stands for. HandleRef keeps this managed object reachable for
  /// the length of each P/Invoke call that receives it. A zero handle marks a cleared or pooled
  /// instance, which Dispose and ClearObjectForPool treat as having nothing to release.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object. Every release
  /// path sets it to false before releasing, so a second Dispose or ClearObjectForPool call on the
  /// same instance does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. cMemoryOwn alone decides whether
  /// disposal later releases the native object; false is used for borrowed pointers handed back by
  /// other calls.
  /// </summary>
  public ConstraintRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle to pass for obj in native calls. A null obj becomes a zero handle, so
  /// callers can pass null wrappers without a managed NullReferenceException, and the native side
  /// receives a null pointer instead.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConstraintRef obj) {
    if(obj != null) {
      return obj.swigCPtr;
    }
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  /// <summary>
  /// Replaces only the pointer and leaves swigCMemOwn untouched, so a caller such as
  /// ReconfigurePooledObject must set ownership itself.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
  /// Dispose(bool) takes the same steps whichever value it is given.
  /// </summary>
  ~ConstraintRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this call the finalizer would run later and enter Dispose(false) again; that second
    // pass would find swigCMemOwn already false and release nothing.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance, so two Dispose calls, or Dispose racing ClearObjectForPool, cannot both
  /// release the same native object. Wrappers that are non-owning or already cleared to a zero
  /// handle skip both branches and release nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For a referenced class, owning the native object means holding one reference to it.
      // Disposal therefore drops that reference through unreference() instead of deleting the
      // object outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Cleared before the native call, so the wrapper counts as released even if
          // unreference() throws and the exception is swallowed below.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
            //unreference() may throw a AccessViolationException if the referenced object has already been destructed. Since it is weird to actually dispose an object that has
            //already been destructed, this potential exception is caught and ignored.
          }
        }
      } else {
        // Objects that are not reference counted are deleted directly, and only by the wrapper
        // that owns them.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Every ConstraintRef shares this one pool instance. Assign draws from it when wrapping returned
  /// references, and ReturnToPool gives instances back to it.
  /// </summary>
  public static ObjectPool<ixdedor.ConstraintRef> GetObjectPool() {
    return ObjectPool<ixdedor.ConstraintRef>.Instance;
  }

  /// <summary>
  /// Resets the wrapper to an empty state for reuse. It deletes the native object only if owned,
  /// then zeroes the handle even when the wrapper did not own it. It returns true only when a
  /// non-zero handle was cleared, and ReturnToPool relies on that result.
  /// </summary>
  public bool ClearObjectForPool() {
    bool retval = false;
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintRef(swigCPtr);
        }
        retval = true;
        // The zero handle is what later makes Dispose and a repeated ClearObjectForPool call do
        // nothing on this instance.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return retval;
  }

  /// <summary>
  /// Only a wrapper that still held a pointer is pooled. Calling this twice on the same object
  /// therefore puts it in the pool once: the second call sees a zero handle, so ClearObjectForPool
  /// returns false.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Points a pooled wrapper at a new native pointer. Every call in this file passes owner false,
  /// so the pooled wrappers returned here never release their native object when disposed.
  /// </summary>
  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Allocates a new native reference and owns it; disposing this wrapper releases it.
  /// </summary>
  public ConstraintRef() : this(ixdedorSWIGPINVOKE.new_ConstraintRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Allocates a native reference to ptr's constraint and owns that reference. A null ptr reaches
  /// the native call as a zero handle.
  /// </summary>
  public ConstraintRef(Constraint ptr) : this(ixdedorSWIGPINVOKE.new_ConstraintRef__SWIG_1(ixdedor.Constraint.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new owned native reference. The pending-exception check runs after the
  /// chained constructor has already stored the returned pointer.
  /// </summary>
  public ConstraintRef(ConstraintRef rp) : this(ixdedorSWIGPINVOKE.new_ConstraintRef__SWIG_2(ixdedor.ConstraintRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this reference. The pending-exception check runs before wrapping, so no pooled
  /// object is taken when the call fails. The non-owning result comes from the pool, or is null for
  /// a zero pointer.
  /// </summary>
  public ixdedor.ConstraintRef Assign(ixdedor.ConstraintRef rp) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_Assign__SWIG_0(swigCPtr, ixdedor.ConstraintRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.ConstraintRef ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Assigns from a Constraint. This overload has no pending-exception check, so native errors
  /// raised by this call are not rethrown here.
  /// </summary>
  public ixdedor.ConstraintRef Assign(Constraint ptr) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_Assign__SWIG_1(swigCPtr, ixdedor.Constraint.getCPtr(ptr));
    ixdedor.ConstraintRef ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The comparison is made on the native side; any error it raises is rethrown after the call.
  /// </summary>
  public bool LessThan(ixdedor.ConstraintRef rp) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_LessThan(swigCPtr, ixdedor.ConstraintRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pooled Constraint wrapper created with owner false, so disposing it never deletes
  /// the constraint. The caller should not keep it past the lifetime of the native object. A zero
  /// pointer gives null.
  /// </summary>
  public ixdedor.Constraint __ref__() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef___ref__(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same wrapping as __ref__, but uses the separate native __deref__ entry.
  /// </summary>
  public ixdedor.Constraint __deref__() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef___deref__(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same non-owning, pooled wrapping as __ref__, through the native get entry.
  /// </summary>
  public ixdedor.Constraint get() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_get(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Whatever the native release call returns is wrapped with owner false, so disposing the result
  /// does not delete it.
  /// </summary>
  public ixdedor.Constraint release() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_release(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.ConstraintRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges targets with rp through one native call; any error it raises is rethrown afterwards.
  /// </summary>
  public void swap(ixdedor.ConstraintRef rp) {
    ixdedorSWIGPINVOKE.ConstraintRef_swap(swigCPtr, ixdedor.ConstraintRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool rebind() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_rebind(swigCPtr);
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = ixdedorSWIGPINVOKE.ConstraintRef_getNumBodies(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the pooled getters, this builds a fresh non-owning RigidBody wrapper on each call. A
  /// zero pointer from the native side yields null.
  /// </summary>
  public ixdedor.RigidBody getBodyAt(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getBodyAt__SWIG_0(swigCPtr, i);
    ixdedor.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The overloads that take dof use a signed long, while getCompliance, getElasticity and
  /// getDamping take an unsigned ulong. Converting a dof between them needs a cast.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    ixdedorSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  /// <summary>
  /// Has no dof argument and uses a separate native entry from the per-dof overload.
  /// </summary>
  public void setCompliance(double compliance) {
    ixdedorSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public void setElasticity(double elasticity, long dof) {
    ixdedorSWIGPINVOKE.ConstraintRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
  }

  public void setElasticity(double elasticity) {
    ixdedorSWIGPINVOKE.ConstraintRef_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  public double getCompliance(ulong dof) {
    double ret = ixdedorSWIGPINVOKE.ConstraintRef_getCompliance(swigCPtr, dof);
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = ixdedorSWIGPINVOKE.ConstraintRef_getElasticity(swigCPtr, dof);
    return ret;
  }

  public void setDamping(double damping, long dof) {
    ixdedorSWIGPINVOKE.ConstraintRef_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.ConstraintRef_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong dof) {
    double ret = ixdedorSWIGPINVOKE.ConstraintRef_getDamping(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// Both RangeReal overloads pass the range by handle and rethrow pending native errors. The
  /// overload taking two doubles passes plain values and has no such check.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    ixdedorSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_0(swigCPtr, ixdedor.RangeReal.getCPtr(forceRange));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    ixdedorSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_1(swigCPtr, ixdedor.RangeReal.getCPtr(forceRange), dof);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    ixdedorSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  /// <summary>
  /// The returned RangeReal is built with owner true, unlike the object getters in this class, so
  /// it owns the native value it wraps.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(ixdedorSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    return ret;
  }

  /// <summary>
  /// Same owned wrapping as the per-dof overload, through a native entry without a dof argument.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(ixdedorSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_1(swigCPtr), true);
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = ixdedorSWIGPINVOKE.ConstraintRef_getCurrentForce(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper; a zero pointer yields null.
  /// </summary>
  public ixdedor.RegularizationParameters getRegularizationParameters(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    ixdedor.RegularizationParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RegularizationParameters(cPtr, false);
    return ret;
  }

  public bool getValid() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getValid(swigCPtr);
    return ret;
  }

  public void render(ixdedorRender.RenderManager mgr, float scale) {
    ixdedorSWIGPINVOKE.ConstraintRef_render(swigCPtr, ixdedorRender.RenderManager.getCPtr(mgr), scale);
  }

  public ixdedor.ConstraintImplementation getRep() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getRep(swigCPtr);
    ixdedor.ConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.ConstraintImplementation(cPtr, false);
    return ret;
  }

  public uint getEntityId() {
    uint ret = ixdedorSWIGPINVOKE.ConstraintRef_getEntityId(swigCPtr);
    return ret;
  }

  public void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.ConstraintRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_isEnabled(swigCPtr);
    return ret;
  }

  public int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.ConstraintRef_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Converts the enum to its int value for the native call.
  /// </summary>
  public void setSolveType(ixdedor.Constraint.SolveType solveType) {
    ixdedorSWIGPINVOKE.ConstraintRef_setSolveType(swigCPtr, (int)solveType);
  }

  public ixdedor.Constraint.SolveType getSolveType() {
    // Casts the native int straight back to the enum. An int that matches no declared member still
    // becomes an enum value, without any error.
    ixdedor.Constraint.SolveType ret = (ixdedor.Constraint.SolveType)ixdedorSWIGPINVOKE.ConstraintRef_getSolveType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looks the attachment up by body handle and builds a fresh non-owning wrapper. This overload
  /// returns RigidBodyAttachment, while the index overload below returns Attachment.
  /// </summary>
  public ixdedor.RigidBodyAttachment getAttachment(ixdedor.RigidBody rb) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    ixdedor.RigidBodyAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBodyAttachment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper for index i; a zero pointer yields null.
  /// </summary>
  public ixdedor.Attachment getAttachment(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_1(swigCPtr, i);
    ixdedor.Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.Attachment(cPtr, false);
    return ret;
  }

  public ixdedor.AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getAttachmentPair(swigCPtr);
    ixdedor.AttachmentPair ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.AttachmentPair(cPtr, false);
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    ixdedorSWIGPINVOKE.ConstraintRef_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getEnableDebugRendering(swigCPtr);
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.ConstraintRef_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are marshalled by ref, in and out of the native call. The returned bool
  /// comes straight from the native side.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry without giveForceAtCm; otherwise the marshalling matches the
  /// overload above.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// Identifies the body by handle rather than by index; the ref vectors are marshalled the same
  /// way.
  /// </summary>
  public bool getLastForce(ixdedor.RigidBody rb, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_2(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastForce(ixdedor.RigidBody rb, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// Same ref marshalling as getLastForce, through the getLastLocalForce native entries.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  public bool getLastLocalForce(ixdedor.RigidBody rb, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_2(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public bool getLastLocalForce(ixdedor.RigidBody rb, ref ixdedor.Vec3 retForce, ref ixdedor.Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// The name crosses to native code as UTF-8 bytes, and the constraint goes by handle. Any native
  /// error is rethrown before the bool is returned.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_addElementaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ElementaryConstraint.getCPtr(elementaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same conversion and error check as addElementaryConstraint.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_addSecondaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ElementaryConstraint.getCPtr(secondaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by object has no pending-exception check; removal by name below does have one.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_0(swigCPtr, ixdedor.ElementaryConstraint.getCPtr(elementaryConstraint));
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like removal of an elementary constraint by object, this overload has no pending-exception
  /// check.
  /// </summary>
  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ixdedor.ElementaryConstraint.getCPtr(secondaryConstraint));
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pooled ElementaryConstraint wrapper with owner false, or null when the native side
  /// returns a zero pointer.
  /// </summary>
  public ixdedor.ElementaryConstraint getElementaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getElementaryConstraint(swigCPtr, index);
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Checks for a native error before taking a wrapper from the pool, so a failed lookup takes no
  /// pooled object.
  /// </summary>
  public ixdedor.ElementaryConstraint getElementaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getElementaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses the same pooled, non-owning wrapping as getElementaryConstraint.
  /// </summary>
  public ixdedor.ElementaryConstraint getSecondaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getSecondaryConstraint(swigCPtr, index);
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Like the elementary lookup by name, it checks for errors before taking a pooled wrapper.
  /// </summary>
  public ixdedor.ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getSecondaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    ulong ret = ixdedorSWIGPINVOKE.ConstraintRef_getNumElementaryConstraints(swigCPtr);
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = ixdedorSWIGPINVOKE.ConstraintRef_getNumSecondaryConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Points and axes pass as Vec3 values. Bodies and frames pass as handles, so any change the
  /// native call makes to rb1Frame or rb2Frame shows through those same managed Frame objects.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, ixdedor.RigidBody rb1, Frame rb1Frame, ixdedor.RigidBody rb2, Frame rb2Frame) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, ixdedor.RigidBody.getCPtr(rb1), ixdedor.Frame.getCPtr(rb1Frame), ixdedor.RigidBody.getCPtr(rb2), ixdedor.Frame.getCPtr(rb2Frame));
    return ret;
  }

  /// <summary>
  /// Adds a second axis value; bodies and frames go by handle as in the overload above.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, ixdedor.RigidBody rb1, Frame rb1Frame, ixdedor.RigidBody rb2, Frame rb2Frame) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, ixdedor.RigidBody.getCPtr(rb1), ixdedor.Frame.getCPtr(rb1Frame), ixdedor.RigidBody.getCPtr(rb2), ixdedor.Frame.getCPtr(rb2Frame));
    return ret;
  }

  /// <summary>
  /// Uses the same marshalling as calculateFramesFromWorld, through the body-based native entry.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, ixdedor.RigidBody body, Frame bodyFrame, ixdedor.RigidBody otherBody, Frame otherFrame) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, ixdedor.RigidBody.getCPtr(body), ixdedor.Frame.getCPtr(bodyFrame), ixdedor.RigidBody.getCPtr(otherBody), ixdedor.Frame.getCPtr(otherFrame));
    return ret;
  }

  /// <summary>
  /// The body-based variant with a second axis, marshalled the same way.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, ixdedor.RigidBody body, Frame bodyFrame, ixdedor.RigidBody otherBody, Frame otherFrame) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, ixdedor.RigidBody.getCPtr(body), ixdedor.Frame.getCPtr(bodyFrame), ixdedor.RigidBody.getCPtr(otherBody), ixdedor.Frame.getCPtr(otherFrame));
    return ret;
  }

  /// <summary>
  /// Passes the stream by handle and rethrows any native error raised while storing.
  /// </summary>
  public void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ConstraintRef_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the stream by handle and rethrows any native error raised while restoring.
  /// </summary>
  public void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.ConstraintRef_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a pooled Constraint wrapper with owner false, or null for a zero pointer.
  /// </summary>
  public ixdedor.Constraint asConstraint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asConstraint(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Each as-conversion returns null when the native side yields a zero pointer. Hinge, LockJoint,
  /// CylindricalJoint, SplineJoint, BallJoint, DistanceJoint, AngularLockJoint and PlaneJoint come
  /// from their type's pool; the other conversions build a fresh wrapper. All of them are
  /// non-owning.
  /// </summary>
  public ixdedor.Hinge asHinge() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asHinge(swigCPtr);
    ixdedor.Hinge ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper instead of drawing from a pool.
  /// </summary>
  public ixdedor.Prismatic asPrismatic() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asPrismatic(swigCPtr);
    ixdedor.Prismatic ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.Prismatic(cPtr, false);
    return ret;
  }

  public ixdedor.LockJoint asLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asLockJoint(swigCPtr);
    ixdedor.LockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.CylindricalJoint asCylindricalJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asCylindricalJoint(swigCPtr);
    ixdedor.CylindricalJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.SplineJoint asSplineJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSplineJoint(swigCPtr);
    ixdedor.SplineJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.BallJoint asBallJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asBallJoint(swigCPtr);
    ixdedor.BallJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.DistanceJoint asDistanceJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asDistanceJoint(swigCPtr);
    ixdedor.DistanceJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.AngularLockJoint asAngularLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asAngularLockJoint(swigCPtr);
    ixdedor.AngularLockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.PlaneJoint asPlaneJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asPlaneJoint(swigCPtr);
    ixdedor.PlaneJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ixdedor.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The four Slack conversions each build a fresh non-owning wrapper.
  /// </summary>
  public ixdedor.SlackLockJoint asSlackLockJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSlackLockJoint(swigCPtr);
    ixdedor.SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.SlackLockJoint(cPtr, false);
    return ret;
  }

  public ixdedor.SlackHingeJoint asSlackHingeJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSlackHingeJoint(swigCPtr);
    ixdedor.SlackHingeJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.SlackHingeJoint(cPtr, false);
    return ret;
  }

  public ixdedor.SlackCylindricalJoint asSlackCylindricalJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSlackCylindricalJoint(swigCPtr);
    ixdedor.SlackCylindricalJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.SlackCylindricalJoint(cPtr, false);
    return ret;
  }

  public ixdedor.SlackPrismaticJoint asSlackPrismaticJoint() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSlackPrismaticJoint(swigCPtr);
    ixdedor.SlackPrismaticJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.SlackPrismaticJoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The name is encoded as UTF-8 bytes, and any native error is rethrown.
  /// </summary>
  public void setName(string name) {
    ixdedorSWIGPINVOKE.ConstraintRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Decodes the UTF-8 bytes that the native getter returns. getClassName below receives a string
    // directly, without this step.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ConstraintRef_getName(swigCPtr));
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    ixdedorSWIGPINVOKE.ConstraintRef_setPropertyContainer(swigCPtr, ixdedor.PropertyContainer.getCPtr(propertyContainer));
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper; a zero pointer yields null.
  /// </summary>
  public ixdedor.PropertyContainer getPropertyContainer() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_getPropertyContainer__SWIG_0(swigCPtr);
    ixdedor.PropertyContainer ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the dynamics system by handle to the native update.
  /// </summary>
  public void updateForce(ixdedor.DynamicsSystem dynamicsSystem) {
    ixdedorSWIGPINVOKE.ConstraintRef_updateForce(swigCPtr, ixdedor.DynamicsSystem.getCPtr(dynamicsSystem));
  }

  /// <summary>
  /// Builds a fresh non-owning Interaction wrapper for the native result, or returns null for a
  /// zero pointer.
  /// </summary>
  public ixdedor.Interaction fromSerializable(ixdedor.Serializable obj) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_fromSerializable(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    ixdedor.Interaction ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.Interaction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a fresh non-owning Serializable wrapper; a zero pointer yields null.
  /// </summary>
  public ixdedor.Serializable asSerializable() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRef_asSerializable(swigCPtr);
    ixdedor.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
    return ret;
  }

  public Uuid getUuid() {
    // The returned Uuid is built with owner true, so it owns the native value it wraps.
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.ConstraintRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.ConstraintRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.ConstraintRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ConstraintRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Passes the Uuid by handle and rethrows any native error.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.ConstraintRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reference calls change the native reference count directly. For a referenced class, Dispose on
  /// an owning wrapper calls unreference() once, so each extra reference() made here needs its own
  /// matching unreference.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.ConstraintRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.ConstraintRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(global::System.IntPtr ptr) {
    ixdedorSWIGPINVOKE.ConstraintRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Also the call Dispose uses to drop an owning wrapper's reference. It is wrapped in a catch
  /// there, because the native object may already be gone.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.ConstraintRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reports the native count, which changes with reference, unreference and the disposal of owning
  /// wrappers.
  /// </summary>
  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.ConstraintRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.ConstraintRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.ConstraintRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.ConstraintRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}
}

/*
 * Wraps a native constraint that joins rigid bodies, and forwards every member to a native
 * function through ixdedorSWIGPINVOKE using the stored handle. Wrappers can be recycled through an
 * ObjectPool: ClearObjectForPool detaches a wrapper from its native object, ReturnToPool puts it
 * back in the pool, and ReconfigurePooledObject points a pooled wrapper at a new native pointer.
 * Many getters and the as* casts take wrappers from pools and bind them without ownership. Calls
 * that pass strings, ranges or streams check for a pending native exception afterwards and rethrow
 * it.
 */
namespace ixdedor
{

using ixdedorRender;
using ixdedorStream;
using System;
using System.Runtime.InteropServices;

public class Constraint : Interaction, IPoolable {
  /// <summary>
  /// Native pointer typed as Constraint. Pooling resets it to zero while the base classes hold
  /// their own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the Interaction type, and this class keeps the original
  /// for Constraint-specific calls.
  /// </summary>
  public Constraint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so static helpers can pass an absent constraint as a null
  /// native pointer.
  /// </summary>
  public static HandleRef getCPtr(Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's handle and then the base's upcast handle, so every level of the wrapper
  /// refers to the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Constraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is dropped before unreference() so that a repeated Dispose finds swigCMemOwn false
  /// and does nothing more. An AccessViolationException from unreference() is swallowed so that
  /// base.Dispose still runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        if( swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero) ) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Reached only when the wrapper owns its memory and is not a referenced class; the flag is
        // already cleared, and base.Dispose is skipped.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every caller shares the single pool instance for Constraint wrappers.
  /// </summary>
  public static ObjectPool<Constraint> GetObjectPool()
  {
    return ObjectPool<Constraint>.Instance;
  }


  /// <summary>
  /// Detaches the wrapper from its native object under the same lock that Dispose uses. Returns
  /// true only if a non-zero handle was attached, so a wrapper that was already cleared reports
  /// false.
  /// </summary>
  public bool ClearObjectForPool()
  {
    bool wasReallyReferenced = false;
    lock(this) {  
      if( swigCPtr.Handle != System.IntPtr.Zero) {        
        // Only an owning wrapper releases its native reference; borrowed wrappers from the pooled
        // getters have owner false and just let go of the pointer.
        if( swigCMemOwn ) {
          swigCMemOwn = false;
          unreference();
        }
        wasReallyReferenced = true;
        // A zero handle marks the wrapper as empty, so a second call to ClearObjectForPool returns
        // false.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return wasReallyReferenced;
  }


  /// <summary>
  /// Because the pool is only fed when ClearObjectForPool returned true, calling this twice on one
  /// wrapper adds it to the pool once.
  /// </summary>
  public void ReturnToPool()
  {
    bool realRef = ClearObjectForPool();
    if( realRef )
      GetObjectPool().ReturnToPool(this);
  }


  /// <summary>
  /// Ownership is set before the handles are replaced. A wrapper from GetItem therefore becomes
  /// usable for the new pointer, and owner decides whether a later clear or Dispose releases it.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public virtual bool rebind() {
    return ixdedorSWIGPINVOKE.Constraint_rebind(swigCPtr);
  }

  public ulong getNumBodies() {
    return ixdedorSWIGPINVOKE.Constraint_getNumBodies(swigCPtr);
  }

  /// <summary>
  /// Wraps the body without ownership, so dropping the returned RigidBody does not release the
  /// native body. A zero pointer from the native side gives null.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getBodyAt__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  /// <summary>
  /// Two forms: the one with dof targets a single degree of freedom, while the single-argument form
  /// calls a separate native function without a dof index. setElasticity and setDamping have the
  /// same pair of forms.
  /// </summary>
  public virtual void setCompliance(double compliance, long dof) {
    ixdedorSWIGPINVOKE.Constraint_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  public void setCompliance(double compliance) {
    ixdedorSWIGPINVOKE.Constraint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public virtual void setElasticity(double elasticity, long dof) {
    ixdedorSWIGPINVOKE.Constraint_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
  }

  public virtual void setElasticity(double elasticity) {
    ixdedorSWIGPINVOKE.Constraint_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  public virtual double getCompliance(ulong dof) {
    return ixdedorSWIGPINVOKE.Constraint_getCompliance(swigCPtr, dof);
  }

  public virtual double getElasticity(ulong dof) {
    return ixdedorSWIGPINVOKE.Constraint_getElasticity(swigCPtr, dof);
  }

  public virtual void setDamping(double damping, long dof) {
    ixdedorSWIGPINVOKE.Constraint_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    ixdedorSWIGPINVOKE.Constraint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public virtual double getDamping(ulong dof) {
    return ixdedorSWIGPINVOKE.Constraint_getDamping(swigCPtr, dof);
  }

  /// <summary>
  /// The range is passed by handle. Any exception recorded on the native side during the call is
  /// raised here as a .NET exception.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    ixdedorSWIGPINVOKE.Constraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    ixdedorSWIGPINVOKE.Constraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the bounds as plain doubles, so unlike the RangeReal overloads no pending-exception
  /// check follows.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    ixdedorSWIGPINVOKE.Constraint_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  /// <summary>
  /// The returned RangeReal is created as owner of the native object it wraps, so disposing it
  /// releases that object.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    return new RangeReal(ixdedorSWIGPINVOKE.Constraint_getForceRange__SWIG_0(swigCPtr, dof), true);
  }

  public RangeReal getForceRange() {
    return new RangeReal(ixdedorSWIGPINVOKE.Constraint_getForceRange__SWIG_1(swigCPtr), true);
  }

  public double getCurrentForce(ulong dof) {
    return ixdedorSWIGPINVOKE.Constraint_getCurrentForce(swigCPtr, dof);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native side returns no parameters for index i.
  /// </summary>
  public virtual RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

  public bool getValid() {
    return ixdedorSWIGPINVOKE.Constraint_getValid(swigCPtr);
  }

  public virtual void render(RenderManager mgr, float scale) {
    ixdedorSWIGPINVOKE.Constraint_render(swigCPtr, RenderManager.getCPtr(mgr), scale);
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getRep(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
  }

  public uint getEntityId() {
    return ixdedorSWIGPINVOKE.Constraint_getEntityId(swigCPtr);
  }

  public virtual void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.Constraint_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorSWIGPINVOKE.Constraint_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.Constraint_isEnabled(swigCPtr);
  }

  public virtual int getNumDOF() {
    return ixdedorSWIGPINVOKE.Constraint_getNumDOF(swigCPtr);
  }

  /// <summary>
  /// The enum crosses as its int value, and getSolveType casts the int back. A value that matches
  /// no member still casts without error.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    ixdedorSWIGPINVOKE.Constraint_setSolveType(swigCPtr, (int)solveType);
  }

  public Constraint.SolveType getSolveType() {
    return (Constraint.SolveType)ixdedorSWIGPINVOKE.Constraint_getSolveType(swigCPtr);
  }

  /// <summary>
  /// Looks up by body handle and returns a non-owning RigidBodyAttachment, or null on a zero
  /// pointer. The index overload below returns the more general Attachment type.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
  }

  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getAttachment__SWIG_1(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getAttachmentPair(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  public void setEnableDebugRendering(bool enable) {
    ixdedorSWIGPINVOKE.Constraint_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    return ixdedorSWIGPINVOKE.Constraint_getEnableDebugRendering(swigCPtr);
  }

  public void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.Constraint_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    return ixdedorSWIGPINVOKE.Constraint_getEnableComputeForces(swigCPtr);
  }

  /// <summary>
  /// retForce and retTorque are filled through ref. The bool is the native result, and the
  /// overloads select a body by index or by handle, with or without giveForceAtCm.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.Constraint_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.Constraint_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.Constraint_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.Constraint_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call. A native error is rethrown, and
  /// otherwise the native success flag is returned.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.Constraint_addElementaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.Constraint_addSecondaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The handle overloads have no pending-exception check; only the name overloads have one, since
  /// they pass converted strings.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    return ixdedorSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    return ixdedorSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reuses a pooled ElementaryConstraint rather than allocating one. The wrapper does not own the
  /// native object, so returning it to the pool leaves the constraint intact.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getElementaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before the pointer is used, so a failed lookup throws instead
  /// of returning a wrapper.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getElementaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getSecondaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_getSecondaryConstraintGivenName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    return ixdedorSWIGPINVOKE.Constraint_getNumElementaryConstraints(swigCPtr);
  }

  public ulong getNumSecondaryConstraints() {
    return ixdedorSWIGPINVOKE.Constraint_getNumSecondaryConstraints(swigCPtr);
  }

  /// <summary>
  /// Static helper that takes a point and axis in world coordinates plus two bodies and their
  /// frames. Returns the native success flag and hands the frames to native code by handle. The
  /// overload with secondWorldAxis adds a second axis.
  /// </summary>
  public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    return ixdedorSWIGPINVOKE.Constraint_calculateFramesFromWorld__SWIG_0(worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    return ixdedorSWIGPINVOKE.Constraint_calculateFramesFromWorld__SWIG_1(worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
  }

  /// <summary>
  /// Same pattern as calculateFramesFromWorld, except that the point and axis are given relative to
  /// the first body.
  /// </summary>
  public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.Constraint_calculateFramesFromBody__SWIG_0(bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    return ixdedorSWIGPINVOKE.Constraint_calculateFramesFromBody__SWIG_1(bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
  }

  /// <summary>
  /// The native side reads from the stream handle and may record an exception, which is rethrown
  /// after the call; restoreLightData follows the same pattern.
  /// </summary>
  public virtual void storeLightData(StorageStream str) {
    ixdedorSWIGPINVOKE.Constraint_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(StorageStream str) {
    ixdedorSWIGPINVOKE.Constraint_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a pointer for the requested type or zero. A non-zero pointer is bound
  /// to a pooled, non-owning wrapper, so these casts do not allocate when the pool has spare items.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asConstraint(swigCPtr);
    Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Hinge asHinge() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asHinge(swigCPtr);
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the pooled casts, this builds a new non-owning Prismatic wrapper each time; the Slack*
  /// casts below do the same.
  /// </summary>
  public Prismatic asPrismatic() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asPrismatic(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Prismatic(cPtr, false);
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asLockJoint(swigCPtr);
    LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asCylindricalJoint(swigCPtr);
    CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asSplineJoint(swigCPtr);
    SplineJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asBallJoint(swigCPtr);
    BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asDistanceJoint(swigCPtr);
    DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asAngularLockJoint(swigCPtr);
    AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asPlaneJoint(swigCPtr);
    PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asSlackLockJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asSlackHingeJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asSlackCylindricalJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint_asSlackPrismaticJoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
  }

  /// <summary>
  /// Values are bit flags: DIRECT is 1 and ITERATIVE is 1 &lt;&lt; 2, which is 4.
  /// DIRECT_AND_ITERATIVE is therefore 1 | 4, which is 5, and bit 2 (value 2) belongs to no member.
  /// </summary>
  public enum SolveType {
    DIRECT = 1 << 0,
    ITERATIVE = 1 << 2,
    DIRECT_AND_ITERATIVE = DIRECT | ITERATIVE
  }
}

}

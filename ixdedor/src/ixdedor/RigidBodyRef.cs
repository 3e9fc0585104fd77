/*
 * Wraps a native rigid-body reference for managed code. Each instance holds a native pointer and
 * an ownership flag, and nearly every method passes that pointer and its arguments to a matching
 * ixdedorSWIGPINVOKE entry point. Native pointers that come back are wrapped in new managed
 * objects built with ownership false, or become null when the pointer is zero. Assign instead
 * draws its wrappers from a shared ObjectPool, and getUuid takes ownership of its result. The
 * native side is released through Dispose, the finalizer or ClearObjectForPool; each clears the
 * ownership flag before the native call, so a later release attempt on the same instance skips it.
 * Calls that pass handles or strings mostly check for a pending native exception afterwards and
 * rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

/// <summary>
/// Implements IPoolable so instances can be recycled through ObjectPool&lt;RigidBodyRef&gt;. Every
/// public constructor chains to the (IntPtr, bool) constructor, so CSBase is always constructed
/// with false.
/// </summary>
public class RigidBodyRef : CSBase, IPoolable {
  /// <summary>
  /// Pairs the native address with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// while a native call runs. ClearObjectForPool zeroes it and ReconfigureSwigPointer replaces it;
  /// Dispose leaves it as it is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. Dispose and
  /// ClearObjectForPool test it and clear it; the constructor and ReconfigurePooledObject set it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. The public constructors pass true here and so own what they
  /// create, while wrappers made for returned objects in this class pass false.
  /// </summary>
  public RigidBodyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native code: a null obj maps to a HandleRef with IntPtr.Zero,
  /// so LessThan(null) or swap(null) send a zero handle rather than throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(RigidBodyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer and leaves swigCMemOwn untouched, so callers must set ownership
  /// themselves, as ReconfigurePooledObject does just before calling this.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose() suppresses finalization; it takes
  /// the same release path with disposing set to false.
  /// </summary>
  ~RigidBodyRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native side now and removes the instance from the finalizer queue, so the
  /// finalizer does not try again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is never read, so the explicit and finalizer paths do the same work.
  /// The lock stops two threads from both seeing swigCMemOwn as true and releasing twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock ( this ) {
      // Chooses between lowering a native reference count and deleting the native object outright,
      // based on CSBase's isReferencedClass().
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the native call, so a repeated Dispose or the finalizer
          // finds nothing to release even if unreference fails.
          swigCMemOwn = false;
          // Since referenced counted class, need to unreference on C++ side
          try {
            unreference();
          }
          catch(AccessViolationException) {
            return;
          }
        }
      }
      else {
        // For types without reference counting, the native object is deleted directly, guarded by
        // the same ownership and non-zero checks.
        if(swigCMemOwn && swigCPtr.Handle!=IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RigidBodyRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Every RigidBodyRef wrapper shares this single pool instance, so Assign and ReturnToPool take
  /// from and give back to the same store.
  /// </summary>
  public static ObjectPool<RigidBodyRef> GetObjectPool() {
    return ObjectPool<RigidBodyRef>.Instance;
  }

  /// <summary>
  /// Prepares the wrapper for reuse. If it still holds a pointer, it deletes the native object when
  /// owned and then zeroes the handle. Unlike Dispose, it calls delete_RigidBodyRef without
  /// consulting isReferencedClass(). It returns true only when a pointer was detached.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ownerShipRelease = false;
    lock (this) {
      // Clear mem pointer
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RigidBodyRef(swigCPtr);
        }
        // Reported as true even for a non-owning wrapper, because the handle is still detached and
        // the wrapper is free to reuse.
        ownerShipRelease = true;
        // After this, native calls through the wrapper send IntPtr.Zero until
        // ReconfigurePooledObject binds a new pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    return ownerShipRelease;
  }

  /// <summary>
  /// Clears before pooling. A second call finds a zero handle, gets false and skips the pool, so
  /// one instance is not pushed twice through this method.
  /// </summary>
  public void ReturnToPool() {
    if(ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Rebinds a wrapper taken from the pool, setting ownership first and then the pointer. Assign
  /// passes false, so its pooled results never delete the native object they point at.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates a fresh native reference through new_RigidBodyRef__SWIG_0; this wrapper owns it.
  /// </summary>
  public RigidBodyRef() : this(ixdedorSWIGPINVOKE.new_RigidBodyRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native reference around the given body through RigidBody.getCPtr; this wrapper
  /// owns the new native reference object.
  /// </summary>
  public RigidBodyRef(RigidBody ptr) : this(ixdedorSWIGPINVOKE.new_RigidBodyRef__SWIG_1(RigidBody.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp natively; a zero handle is sent when rp is null. The pending-exception check runs
  /// after construction, so a native failure surfaces as an exception from this constructor.
  /// </summary>
  public RigidBodyRef(RigidBodyRef rp) : this(ixdedorSWIGPINVOKE.new_RigidBodyRef__SWIG_2(RigidBodyRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp to this reference natively and wraps the pointer that comes back in a pooled,
  /// non-owning RigidBodyRef, or returns null when that pointer is zero. The result can go back
  /// through ReturnToPool; because it does not own the native object, clearing it deletes nothing.
  /// </summary>
  public RigidBodyRef Assign(RigidBodyRef rp) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_Assign__SWIG_0(swigCPtr, RigidBodyRef.getCPtr(rp));
    // Checked before any wrapper is taken from the pool, so a failed assignment throws without
    // using up a pool item.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBodyRef ret = null;
    if (cPtr != IntPtr.Zero) {
      // The pool item is reused as it is; ReconfigurePooledObject overwrites whatever pointer and
      // ownership it held.
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same flow as the RigidBodyRef overload, but this native call is not followed by a
  /// pending-exception check.
  /// </summary>
  public RigidBodyRef Assign(RigidBody ptr) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_Assign__SWIG_1(swigCPtr, RigidBody.getCPtr(ptr));
    RigidBodyRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The comparison is done natively; native errors are rethrown before the result is returned.
  /// </summary>
  public bool LessThan(RigidBodyRef rp) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_LessThan(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this makes no zero check, so the result is always a new non-owning
  /// RigidBody, even around a zero pointer.
  /// </summary>
  public RigidBody __ref__() {
    return new RigidBody(ixdedorSWIGPINVOKE.RigidBodyRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a RigidBody built with ownership false.
  /// </summary>
  public RigidBody __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public RigidBody get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  /// <summary>
  /// Not and isValid both answer natively from the current pointer, including a zeroed one after
  /// ClearObjectForPool; no managed-side check is made.
  /// </summary>
  public bool Not() {
    return ixdedorSWIGPINVOKE.RigidBodyRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.RigidBodyRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The native result is wrapped with ownership false; a zero pointer yields null.
  /// </summary>
  public RigidBody release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.RigidBodyRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents natively with rp; the managed swigCPtr of each wrapper stays the same, and
  /// only what the native references hold changes.
  /// </summary>
  public void swap(RigidBodyRef rp) {
    ixdedorSWIGPINVOKE.RigidBodyRef_swap(swigCPtr, RigidBodyRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone's pointer is wrapped with ownership false, so this wrapper is not made responsible
  /// for releasing the clone.
  /// </summary>
  public RigidBody clone() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  /// <summary>
  /// Frame results all follow one pattern: null for a zero pointer, otherwise a Frame built with
  /// ownership false.
  /// </summary>
  public Frame getFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  /// <summary>
  /// AffineMatrix4x4, Vec3 and Quat values are passed by value with no pending-exception check.
  /// EulerAngles and OrthoMatrix3x3 are passed by handle, and those overloads check for native
  /// errors.
  /// </summary>
  public void setTransform(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setTransform(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getLocalTransform() {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLocalTransform(swigCPtr);
    return ret;
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLocalTransform(swigCPtr, matrix);
  }

  public Vec3 getLocalPosition() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLocalPosition(swigCPtr);
    return ret;
  }

  public void setLocalPosition(Vec3 p) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
  /// Component overload of setLocalPosition(Vec3), sent to its own native entry point rather than
  /// building a Vec3 first.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(Quat q) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// EulerAngles goes by handle through getCPtr; a native exception raised while applying it is
  /// rethrown here.
  /// </summary>
  public void setRotation(EulerAngles e) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the EulerAngles overload, but with a rotation matrix passed by handle.
  /// </summary>
  public void setRotation(OrthoMatrix3x3 m) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    Quat ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLocalRotation(swigCPtr);
    return ret;
  }

  public void setLocalRotation(Quat q) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// Mirrors setRotation(EulerAngles) for the local rotation, with the same pending-exception
  /// check.
  /// </summary>
  public void setLocalRotation(EulerAngles e) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame getParentFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  /// <summary>
  /// The success flag comes straight from native code; a null frame is passed as whatever
  /// Frame.getCPtr yields for null.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  public void setPosition(Vec3 p) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public Frame getCmFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getCmFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getTransform(swigCPtr);
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getPosition(swigCPtr);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = ixdedorSWIGPINVOKE.RigidBodyRef_getRotation(swigCPtr);
    return ret;
  }

  public void setVelocity(Vec3 velocity) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_0(swigCPtr, velocity);
  }

  public void setVelocity(double vx, double vy, double vz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_0(swigCPtr, angularVelocity);
  }

  public void setAngularVelocity(double vx, double vy, double vz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setAngularVelocity__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public Vec3 getVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getVelocity(swigCPtr);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAngularVelocity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The relPos overload and the overload without arguments call separate native entry points; the
  /// same split applies to getModelAcceleration.
  /// </summary>
  public Vec3 getModelVelocity(Vec3 relPos) {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_0(swigCPtr, relPos);
    return ret;
  }

  public Vec3 getModelVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getModelVelocity__SWIG_1(swigCPtr);
    return ret;
  }

  public Vec3 getModelAcceleration(Vec3 relPos) {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_0(swigCPtr, relPos);
    return ret;
  }

  public Vec3 getModelAcceleration() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getModelAcceleration__SWIG_1(swigCPtr);
    return ret;
  }

  public void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to RigidBody.MotionControl, with no check that it matches a
  /// defined member.
  /// </summary>
  public RigidBody.MotionControl getMotionControl() {
    RigidBody.MotionControl ret = (RigidBody.MotionControl)ixdedorSWIGPINVOKE.RigidBodyRef_getMotionControl(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sent as the enum's underlying int, so the values must match on both sides.
  /// </summary>
  public void setMotionControl(RigidBody.MotionControl control) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setMotionControl(swigCPtr, (int)control);
  }

  /// <summary>
  /// Returns null when the native pointer is zero; otherwise a DynamicsSystem built with ownership
  /// false.
  /// </summary>
  public DynamicsSystem getSystem() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getSystem__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
  }

  public Vec3 getLastForce() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLastForce(swigCPtr);
    return ret;
  }

  public Vec3 getLastTorque() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLastTorque(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native pointer is zero; hasPropertyContainer lets callers check for that
  /// first.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getPropertyContainer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public void setPropertyContainer(PropertyContainer container) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(container));
  }

  /// <summary>
  /// The name arrives from native code as UTF-8 bytes and is decoded by
  /// ixdedorSWIG.Utf8BytesToString.
  /// </summary>
  public string getName() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.RigidBodyRef_getName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The name is encoded to UTF-8 bytes before the call, and native errors are rethrown after it.
  /// </summary>
  public void setName(string name) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyRef_getId(swigCPtr);
    return ret;
  }

  public AffineMatrix4x4 getCmTransform() {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getCmTransform(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload that omits synchronizeModel uses a separate native entry point.
  /// </summary>
  public void setCmTransform(AffineMatrix4x4 matrix, bool synchronizeModel) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_0(swigCPtr, matrix, synchronizeModel);
  }

  public void setCmTransform(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmTransform__SWIG_1(swigCPtr, matrix);
  }

  public Vec3 getCmLocalTranslate() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getCmLocalTranslate(swigCPtr);
    return ret;
  }

  public void setCmLocalTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmLocalTranslate(swigCPtr, translate);
  }

  public Vec3 getCmPosition() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getCmPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same split as setCmTransform: one native entry point takes synchronizeModel, the other omits
  /// it.
  /// </summary>
  public void setCmPosition(Vec3 p, bool synchronizeModel) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_0(swigCPtr, p, synchronizeModel);
  }

  public void setCmPosition(Vec3 p) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmPosition__SWIG_1(swigCPtr, p);
  }

  public Quat getCmRotation() {
    Quat ret = ixdedorSWIGPINVOKE.RigidBodyRef_getCmRotation(swigCPtr);
    return ret;
  }

  public void setCmRotation(Quat q) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// EulerAngles and OrthoMatrix3x3 overloads pass by handle and rethrow native errors; the Quat
  /// overload passes by value without a check.
  /// </summary>
  public void setCmRotation(EulerAngles e) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCmRotation(OrthoMatrix3x3 m) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCmRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are eight overloads. The SPDMatrix3x3 versions pass the tensor by handle and check for a
  /// pending native exception, while the Vec3 diagonal versions pass by value with no check.
  /// Shorter overloads drop trailing flags and each calls its own native entry point.
  /// </summary>
  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform, autogenerateCmOffset);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor, AffineMatrix4x4 cmLocalTransform) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_2(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor), cmLocalTransform);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 inertiaTensor) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_3(swigCPtr, SPDMatrix3x3.getCPtr(inertiaTensor));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Diagonal form of the four-argument overload; no pending-exception check follows.
  /// </summary>
  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset, bool autogenerateInertia) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_4(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset, autogenerateInertia);
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform, bool autogenerateCmOffset) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_5(swigCPtr, inertiaDiagonal, cmLocalTransform, autogenerateCmOffset);
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, AffineMatrix4x4 cmLocalTransform) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_6(swigCPtr, inertiaDiagonal, cmLocalTransform);
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setInertiaTensor__SWIG_7(swigCPtr, inertiaDiagonal);
  }

  /// <summary>
  /// The name is UTF-8 encoded, and a pending native exception is rethrown before the boolean
  /// result is returned.
  /// </summary>
  public bool addAttachment(Frame frame, string name) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_addAttachment(swigCPtr, Frame.getCPtr(frame), ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same encoding and exception handling as addAttachment.
  /// </summary>
  public bool removeAttachment(string name) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_removeAttachment(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Frame wrapper is created before the pending-exception check, so when a native error is
  /// rethrown that wrapper is simply discarded.
  /// </summary>
  public Frame getAttachment(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getAttachment(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise MassProperties built with ownership false.
  /// </summary>
  public MassProperties getMassProperties() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getMassProperties__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new MassProperties(cPtr, false);
  }

  /// <summary>
  /// The Vec3 and component overloads of setForce, setTorque and addForce each use their own native
  /// entry point.
  /// </summary>
  public void setForce(Vec3 force) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setForce__SWIG_0(swigCPtr, force);
  }

  public void setForce(double fx, double fy, double fz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setForce__SWIG_1(swigCPtr, fx, fy, fz);
  }

  public void setTorque(Vec3 torque) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_0(swigCPtr, torque);
  }

  public void setTorque(double tx, double ty, double tz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  public void addForce(Vec3 force) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForce__SWIG_0(swigCPtr, force);
  }

  public void addForce(double fx, double fy, double fz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForce__SWIG_1(swigCPtr, fx, fy, fz);
  }

  /// <summary>
  /// The position overloads of addForce differ only in which native entry point receives the
  /// position: AtPosition, AtLocalPosition or AtLocalCmPosition.
  /// </summary>
  public void addForceAtPosition(Vec3 force, Vec3 position) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_0(swigCPtr, force, position);
  }

  public void addForceAtPosition(double fx, double fy, double fz, double px, double py, double pz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  public void addForceAtLocalPosition(Vec3 force, Vec3 position) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_0(swigCPtr, force, position);
  }

  public void addForceAtLocalPosition(double fx, double fy, double fz, double px, double py, double pz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtLocalPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  public void addForceAtLocalCmPosition(Vec3 force, Vec3 position) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_0(swigCPtr, force, position);
  }

  public void addForceAtLocalCmPosition(double fx, double fy, double fz, double px, double py, double pz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addForceAtLocalCmPosition__SWIG_1(swigCPtr, fx, fy, fz, px, py, pz);
  }

  public void addTorque(Vec3 torque) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_0(swigCPtr, torque);
  }

  public void addTorque(double tx, double ty, double tz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addTorque__SWIG_1(swigCPtr, tx, ty, tz);
  }

  /// <summary>
  /// Here the component overload uses the _SWIG_0 entry point and the Vec3 overload uses _SWIG_1,
  /// the reverse of the neighbouring methods; keep these pairings when editing.
  /// </summary>
  public void addLocalTorque(double tx, double ty, double tz) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_0(swigCPtr, tx, ty, tz);
  }

  public void addLocalTorque(Vec3 torque) {
    ixdedorSWIGPINVOKE.RigidBodyRef_addLocalTorque__SWIG_1(swigCPtr, torque);
  }

  /// <summary>
  /// The geometry is passed by handle through ixdedorCollide.Geometry.getCPtr; the boolean result
  /// comes from native code, and no pending-exception check follows.
  /// </summary>
  public bool add(ixdedorCollide.Geometry geometry, AffineMatrix4x4 localTransform, bool incrementalMassCalculation) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_add__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), localTransform, incrementalMassCalculation);
    return ret;
  }

  public bool add(ixdedorCollide.Geometry geometry, AffineMatrix4x4 localTransform) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_add__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), localTransform);
    return ret;
  }

  public bool add(ixdedorCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_add__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool add(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_add__SWIG_3(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Same handle passing as add; the overload without incrementalMassCalculation calls a separate
  /// native entry point.
  /// </summary>
  public bool remove(ixdedorCollide.Geometry geometry, bool incrementalMassCalculation) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_remove__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), incrementalMassCalculation);
    return ret;
  }

  public bool remove(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_remove__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// As with getAttachment, the wrapper is built before the pending-exception check and is
  /// discarded if that check throws.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getGeometry__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pointer results, there is no zero check: a non-owning vector wrapper is
  /// always created.
  /// </summary>
  public ixdedorCollide.GeometryRefVector getGeometries() {
    ixdedorCollide.GeometryRefVector ret = new ixdedorCollide.GeometryRefVector(ixdedorSWIGPINVOKE.RigidBodyRef_getGeometries(swigCPtr), false);
    return ret;
  }

  public ixdedorCollide.GeometryRefVector getOriginalGeometries() {
    ixdedorCollide.GeometryRefVector ret = new ixdedorCollide.GeometryRefVector(ixdedorSWIGPINVOKE.RigidBodyRef_getOriginalGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The target and t are forwarded as they are; the second overload takes position and rotation
  /// separately instead of a matrix.
  /// </summary>
  public void moveTo(AffineMatrix4x4 target, double t) {
    ixdedorSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_0(swigCPtr, target, t);
  }

  public void moveTo(Vec3 targetPosition, Quat targetRotation, double t) {
    ixdedorSWIGPINVOKE.RigidBodyRef_moveTo__SWIG_1(swigCPtr, targetPosition, targetRotation, t);
  }

  public void updateMassProperties() {
    ixdedorSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The mask is forwarded unchanged as a uint; the overload without arguments calls a separate
  /// native entry point.
  /// </summary>
  public void updateMassProperties(uint mask) {
    ixdedorSWIGPINVOKE.RigidBodyRef_updateMassProperties__SWIG_1(swigCPtr, mask);
  }

  public double calculateMass() {
    double ret = ixdedorSWIGPINVOKE.RigidBodyRef_calculateMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The mass overload and the overload without arguments call separate native entry points.
  /// </summary>
  public Vec3 calculateCenterOfMassOffset(double mass) {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_0(swigCPtr, mass);
    return ret;
  }

  public Vec3 calculateCenterOfMassOffset() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_calculateCenterOfMassOffset__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The zero-damping and damping settings use float-precision Vec3f rather than the double-based
  /// Vec3 used elsewhere.
  /// </summary>
  public void setLinearVelocityZeroDamping(Vec3f dir) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLinearVelocityZeroDamping(swigCPtr, dir);
  }

  public void setAngularVelocityZeroDamping(Vec3f dir) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setAngularVelocityZeroDamping(swigCPtr, dir);
  }

  public Vec3f getLinearVelocityZeroDamping() {
    Vec3f ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLinearVelocityZeroDamping(swigCPtr);
    return ret;
  }

  public Vec3f getAngularVelocityZeroDamping() {
    Vec3f ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAngularVelocityZeroDamping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The scalar and Vec3f overloads of each damping setter call separate native entry points.
  /// </summary>
  public void setLinearVelocityDamping(float damping) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setLinearVelocityDamping(Vec3f damping) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setLinearVelocityDamping__SWIG_1(swigCPtr, damping);
  }

  public void setAngularVelocityDamping(float damping) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_0(swigCPtr, damping);
  }

  public void setAngularVelocityDamping(Vec3f damping) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setAngularVelocityDamping__SWIG_1(swigCPtr, damping);
  }

  /// <summary>
  /// A single float forwarded to its own native entry point, separate from the linear and angular
  /// setters.
  /// </summary>
  public void setVelocityDamping(float damping) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setVelocityDamping(swigCPtr, damping);
  }

  public Vec3f getLinearVelocityDamping() {
    Vec3f ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLinearVelocityDamping(swigCPtr);
    return ret;
  }

  public Vec3f getAngularVelocityDamping() {
    Vec3f ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAngularVelocityDamping(swigCPtr);
    return ret;
  }

  public Vec3 getLinearMomentum() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getLinearMomentum(swigCPtr);
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAngularMomentum(swigCPtr);
    return ret;
  }

  public double getPotentialEnergy() {
    double ret = ixdedorSWIGPINVOKE.RigidBodyRef_getPotentialEnergy(swigCPtr);
    return ret;
  }

  public double getTranslationalEnergy() {
    double ret = ixdedorSWIGPINVOKE.RigidBodyRef_getTranslationalEnergy(swigCPtr);
    return ret;
  }

  public double getRotationalEnergy() {
    double ret = ixdedorSWIGPINVOKE.RigidBodyRef_getRotationalEnergy(swigCPtr);
    return ret;
  }

  public double getTotalEnergy() {
    double ret = ixdedorSWIGPINVOKE.RigidBodyRef_getTotalEnergy(swigCPtr);
    return ret;
  }

  public void setHandleAsParticle(bool handleAsParticle) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setHandleAsParticle(swigCPtr, handleAsParticle);
  }

  public bool getHandleAsParticle() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_getHandleAsParticle(swigCPtr);
    return ret;
  }

  public Vec3 getAcceleration() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAcceleration(swigCPtr);
    return ret;
  }

  public Vec3 getAngularAcceleration() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getAngularAcceleration(swigCPtr);
    return ret;
  }

  public bool hasConstraints() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_hasConstraints(swigCPtr);
    return ret;
  }

  public ushort getNumConstraints() {
    ushort ret = ixdedorSWIGPINVOKE.RigidBodyRef_getNumConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a Referenced built with ownership false.
  /// </summary>
  public Referenced getCustomData() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_getCustomData(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Referenced(cPtr, false);
  }

  /// <summary>
  /// The data is passed by handle through Referenced.getCPtr.
  /// </summary>
  public void setCustomData(Referenced data) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setCustomData(swigCPtr, Referenced.getCPtr(data));
  }

  public Vec3 getForce() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getForce(swigCPtr);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getTorque(swigCPtr);
    return ret;
  }

  public bool hasBodyStorage() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_hasBodyStorage(swigCPtr);
    return ret;
  }

  public bool isPowerlineBody() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_isPowerlineBody(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The isHydraulicBody argument is forwarded as the flag read back by isPowerlineBody.
  /// </summary>
  public void setIsPowerlineBody(bool isHydraulicBody) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setIsPowerlineBody(swigCPtr, isHydraulicBody);
  }

  public AffineMatrix4x4 getMergedWorldTransform() {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.RigidBodyRef_getMergedWorldTransform(swigCPtr);
    return ret;
  }

  public bool isMerged() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_isMerged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// obj is passed by handle; the result is null for a zero pointer, otherwise a RigidBody built
  /// with ownership false.
  /// </summary>
  public RigidBody fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a Serializable built with ownership false.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  /// <summary>
  /// This is the only result here wrapped with ownership true, so the returned Uuid wrapper is
  /// responsible for the native object it receives.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.RigidBodyRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned directly as a marshalled string, without the UTF-8 conversion that getName applies.
  /// </summary>
  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.RigidBodyRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The Uuid goes by handle, and native errors are rethrown after the call.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Gives direct access to the native reference count. Dispose already calls unreference() once
  /// for an owning, reference-counted wrapper, so a manual unreference on such a wrapper adds a
  /// second decrement.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.RigidBodyRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.RigidBodyRef_reference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Pointer overload of unreference, forwarded as it is alongside this wrapper's handle.
  /// </summary>
  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.RigidBodyRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorSWIGPINVOKE.RigidBodyRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native count that reference and unreference change.
  /// </summary>
  public int getReferenceCount() {
    int ret = ixdedorSWIGPINVOKE.RigidBodyRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished forward to native code with no managed-side state.
  /// </summary>
  public void setFinished() {
    ixdedorSWIGPINVOKE.RigidBodyRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is forwarded to native code and read back by getEnableUuidGeneration.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.RigidBodyRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}

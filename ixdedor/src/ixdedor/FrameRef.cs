/*
 * Wraps a native handle object that points at a frame. The wrapper owns that handle object itself
 * and deletes or unreferences it on Dispose. Most methods mirror Frame's members one for one but
 * call the FrameRef_ entry points with this wrapper's pointer. Assign, get, release, swap,
 * forceClear and the reference-count members have no Frame counterpart. Frames obtained through
 * get, __deref__, __ref__ or release are wrapped without ownership. Dispose runs either explicitly
 * or from the finalizer, and swigCMemOwn ensures the release happens at most once.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class FrameRef : CSBase, IDisposable {
  /// <summary>
  /// CSBase is constructed with only false and no pointer, so this field is the only handle to the
  /// native object, and no upcast is involved.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native handle. Dispose clears it before releasing, so
  /// the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public FrameRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrameRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path: calls Dispose with disposing false, and the same once-only release applies.
  /// </summary>
  ~FrameRef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the finalizer is suppressed, since it would find swigCMemOwn already
  /// cleared anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Unlike Frame, the branch for targets that are not reference-counted deletes the handle
  /// directly through delete_FrameRef instead of throwing, and there is no base Dispose to chain
  /// to. Both branches need swigCMemOwn set and a non-zero pointer, so a borrowed wrapper, or a
  /// second call, does nothing. The lock keeps two threads, or the finalizer and an explicit call,
  /// from both releasing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
              /* being gc'ed */
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_FrameRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Parameterless native constructor. The wrapper owns the handle object it returns.
  /// </summary>
  public FrameRef() : this(ixdedorSWIGPINVOKE.new_FrameRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning handle around ptr. A null Frame reaches the native side as a zero pointer
  /// through getCPtr.
  /// </summary>
  public FrameRef(Frame ptr) : this(ixdedorSWIGPINVOKE.new_FrameRef__SWIG_1(Frame.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp into a new owning handle object. A native error during the copy is rethrown after
  /// the call.
  /// </summary>
  public FrameRef(FrameRef rp) : this(ixdedorSWIGPINVOKE.new_FrameRef__SWIG_2(FrameRef.getCPtr(rp)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads return a non-owning wrapper around the pointer that the native
  /// assignment returns, so disposing the result releases nothing. Only this overload checks for a
  /// pending native error.
  /// </summary>
  public FrameRef Assign(FrameRef rp) {
    FrameRef ret = new FrameRef(ixdedorSWIGPINVOKE.FrameRef_Assign__SWIG_0(swigCPtr, FrameRef.getCPtr(rp)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrameRef Assign(Frame ptr) {
    return new FrameRef(ixdedorSWIGPINVOKE.FrameRef_Assign__SWIG_1(swigCPtr, Frame.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Native less-than between this handle and rp. A native error is rethrown before the result is
  /// returned.
  /// </summary>
  public bool LessThan(FrameRef rp) {
    bool ret = ixdedorSWIGPINVOKE.FrameRef_LessThan(swigCPtr, FrameRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with no zero check, unlike __deref__ and get. So a handle with no
  /// target yields a Frame around a zero pointer, not null.
  /// </summary>
  public Frame __ref__() {
    return new Frame(ixdedorSWIGPINVOKE.FrameRef___ref__(swigCPtr), false);
  }

  public Frame __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the target frame, or null when the native pointer is zero. The Frame does not own its
  /// target.
  /// </summary>
  public Frame get() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  /// <summary>
  /// Native negation of the handle, returned as a bool.
  /// </summary>
  public bool Not() {
    return ixdedorSWIGPINVOKE.FrameRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.FrameRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Returns the pointer that the native release gives back, wrapped without ownership, or null
  /// when it is zero.
  /// </summary>
  public Frame release() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public void forceClear() {
    ixdedorSWIGPINVOKE.FrameRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges state with rp natively. A native error is rethrown after the call.
  /// </summary>
  public void swap(FrameRef rp) {
    ixdedorSWIGPINVOKE.FrameRef_swap(swigCPtr, FrameRef.getCPtr(rp));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here through getEnableSerialization, each member matches the same-named Frame member but
  /// calls the FrameRef_ entry point with this handle's pointer. Nulls and ownership are handled
  /// the same way.
  /// </summary>
  public bool setParent(Frame frame) {
    return ixdedorSWIGPINVOKE.FrameRef_setParent(swigCPtr, Frame.getCPtr(frame));
  }

  public Frame getParent() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public bool hasParent() {
    return ixdedorSWIGPINVOKE.FrameRef_hasParent(swigCPtr);
  }

  public void setMatrix(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.FrameRef_setMatrix(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getMatrix() {
    return ixdedorSWIGPINVOKE.FrameRef_getMatrix(swigCPtr);
  }

  public bool isFinite() {
    return ixdedorSWIGPINVOKE.FrameRef_isFinite(swigCPtr);
  }

  public void setLocalMatrix(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.FrameRef_setLocalMatrix(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getLocalMatrix() {
    return ixdedorSWIGPINVOKE.FrameRef_getLocalMatrix(swigCPtr);
  }

  public Vec3 getTranslate() {
    return ixdedorSWIGPINVOKE.FrameRef_getTranslate(swigCPtr);
  }

  public void setTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.FrameRef_setTranslate__SWIG_0(swigCPtr, translate);
  }

  public void setTranslate(double x, double y, double z) {
    ixdedorSWIGPINVOKE.FrameRef_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Vec3 getLocalTranslate() {
    return ixdedorSWIGPINVOKE.FrameRef_getLocalTranslate(swigCPtr);
  }

  public void setLocalTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.FrameRef_setLocalTranslate__SWIG_0(swigCPtr, translate);
  }

  public void setLocalTranslate(double x, double y, double z) {
    ixdedorSWIGPINVOKE.FrameRef_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Quat getRotate() {
    return ixdedorSWIGPINVOKE.FrameRef_getRotate(swigCPtr);
  }

  public void setRotate(Quat rotation) {
    ixdedorSWIGPINVOKE.FrameRef_setRotate__SWIG_0(swigCPtr, rotation);
  }

  public void setRotate(OrthoMatrix3x3 rotation) {
    ixdedorSWIGPINVOKE.FrameRef_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(EulerAngles euler) {
    ixdedorSWIGPINVOKE.FrameRef_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotate() {
    return ixdedorSWIGPINVOKE.FrameRef_getLocalRotate(swigCPtr);
  }

  public void setLocalRotate(Quat rotation) {
    ixdedorSWIGPINVOKE.FrameRef_setLocalRotate__SWIG_0(swigCPtr, rotation);
  }

  public void setLocalRotate(EulerAngles rotation) {
    ixdedorSWIGPINVOKE.FrameRef_setLocalRotate__SWIG_1(swigCPtr, EulerAngles.getCPtr(rotation));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_0(swigCPtr, vectorLocal);
  }

  public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public Vec3 transformVectorToWorld(Vec3 localVector, ref Vec3 worldVector) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToWorld__SWIG_2(swigCPtr, localVector, ref worldVector);
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_0(swigCPtr, pointLocal);
  }

  public Vec3 transformPointToWorld(double px, double py, double pz) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz);
  }

  public Vec3 transformPointToWorld(Vec3 localPoint, ref Vec3 worldPoint) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToWorld__SWIG_2(swigCPtr, localPoint, ref worldPoint);
  }

  public Vec3 transformVectorToLocal(Vec3 worldVector) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_0(swigCPtr, worldVector);
  }

  public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld, ref Vec3 vectorLocal) {
    return ixdedorSWIGPINVOKE.FrameRef_transformVectorToLocal__SWIG_2(swigCPtr, vectorWorld, ref vectorLocal);
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_0(swigCPtr, pointWorld);
  }

  public Vec3 transformPointToLocal(double px, double py, double pz) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz);
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld, ref Vec3 pointLocal) {
    return ixdedorSWIGPINVOKE.FrameRef_transformPointToLocal__SWIG_2(swigCPtr, pointWorld, ref pointLocal);
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity, bool clearTransform) {
    ixdedorSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity, clearTransform);
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity) {
    ixdedorSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_1(swigCPtr, keepLocalVelocity);
  }

  public void transferDataIntoLeaves() {
    ixdedorSWIGPINVOKE.FrameRef_transferDataIntoLeaves__SWIG_2(swigCPtr);
  }

  public void setAllowTransferIntoChildren(bool allow) {
    ixdedorSWIGPINVOKE.FrameRef_setAllowTransferIntoChildren(swigCPtr, allow);
  }

  public bool allowTransferDataIntoChildren() {
    return ixdedorSWIGPINVOKE.FrameRef_allowTransferDataIntoChildren(swigCPtr);
  }

  public void transferChildren(Frame newParent) {
    ixdedorSWIGPINVOKE.FrameRef_transferChildren(swigCPtr, Frame.getCPtr(newParent));
  }

  public bool hasChildren() {
    return ixdedorSWIGPINVOKE.FrameRef_hasChildren(swigCPtr);
  }

  public bool removeChild(Frame frame) {
    return ixdedorSWIGPINVOKE.FrameRef_removeChild(swigCPtr, Frame.getCPtr(frame));
  }

  public void removeAllChildren() {
    ixdedorSWIGPINVOKE.FrameRef_removeAllChildren(swigCPtr);
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_getRigidBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public void updateLocalMatrix() {
    ixdedorSWIGPINVOKE.FrameRef_updateLocalMatrix(swigCPtr);
  }

  public void updateLocalMatrixSSE() {
    ixdedorSWIGPINVOKE.FrameRef_updateLocalMatrixSSE(swigCPtr);
  }

  /// <summary>
  /// Unlike the static Frame.fromSerializable, this is an instance method and also passes this
  /// handle's pointer.
  /// </summary>
  public Frame fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrameRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // Wraps the returned Uuid with ownership, as Frame.getUuid does.
    return new Uuid(ixdedorSWIGPINVOKE.FrameRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.FrameRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorSWIGPINVOKE.FrameRef_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.FrameRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.FrameRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.FrameRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// The IntPtr overloads of reference and unreference pass ptr unchanged to the native side, next
  /// to this handle's pointer.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.FrameRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSWIGPINVOKE.FrameRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSWIGPINVOKE.FrameRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this parameterless overload for reference-counted targets, so changing it
  /// changes how an owning wrapper gives up its reference.
  /// </summary>
  public void unreference() {
    ixdedorSWIGPINVOKE.FrameRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Count as reported by the native call. Nothing is cached on the managed side.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorSWIGPINVOKE.FrameRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorSWIGPINVOKE.FrameRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSWIGPINVOKE.FrameRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorSWIGPINVOKE.FrameRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSWIGPINVOKE.FrameRef_getEnableUuidGeneration(swigCPtr);
  }
}

}

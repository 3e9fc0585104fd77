/*
 * Wraps a native frame object for managed callers. Each method passes the native pointer held in
 * swigCPtr, with native pointers or values for its arguments, to the matching ixdedorSWIGPINVOKE
 * entry point and returns what it gives back. A wrapper owns the native object when built through
 * a public constructor (cMemoryOwn true), and only borrows it when wrapping a pointer some call
 * returned (false); that flag decides what Dispose does. The Referenced base keeps its own handle
 * to the upcast pointer, so the two handles must change together. Calls that can fail natively
 * check SWIGPendingException afterwards and rethrow the error here.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Frame : Referenced {
  /// <summary>
  /// Hides the base class's handle. This one holds the raw frame pointer, while the base holds the
  /// pointer converted by Frame_SWIGUpcast. HandleRef keeps this wrapper reachable for the length
  /// of each native call.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the upcast pointer and this class stores the raw one, so each level
  /// of the hierarchy passes its native calls the pointer type they expect.
  /// </summary>
  public Frame(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Frame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Frame maps to a zero handle, so native calls taking an optional frame get a null
  /// pointer instead of a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Frame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both handles together. Updating only one would leave base-class calls and frame calls
  /// aimed at different native objects.
  /// </summary>
  protected internal override void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer( ixdedorSWIGPINVOKE.Frame_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, an owning wrapper whose pointer is non-zero releases once: swigCMemOwn is
  /// cleared before the release, so a second Dispose or the finalizer skips it. For
  /// reference-counted natives the release is unreference(), and an AccessViolationException from
  /// it is swallowed during collection. Otherwise an owning wrapper throws MethodAccessException,
  /// because there is no public native destructor to call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {    if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
          unreference();
        }
        catch (System.AccessViolationException) {
          /* being gc'ed */
        }
      }
    } else {      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }}
      // Chains to the base disposal. It is reached only when the branch above did not throw.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor creates a new native frame and passes true, so the wrapper owns it.
  /// </summary>
  public Frame() : this(ixdedorSWIGPINVOKE.new_Frame__SWIG_0(), true) {
  }

  public Frame(AffineMatrix4x4 matrix) : this(ixdedorSWIGPINVOKE.new_Frame__SWIG_1(matrix), true) {
  }

  /// <summary>
  /// Copy-constructs a new native frame from frame. A native error raised during the copy is left
  /// pending and rethrown after the call.
  /// </summary>
  public Frame(Frame frame) : this(ixdedorSWIGPINVOKE.new_Frame__SWIG_2(Frame.getCPtr(frame)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies frame into this native object. Returns a non-owning wrapper around the pointer that the
  /// native assignment returns, so disposing the result releases nothing.
  /// </summary>
  public Frame Assign(Frame frame) {
    Frame ret = new Frame(ixdedorSWIGPINVOKE.Frame_Assign(swigCPtr, Frame.getCPtr(frame)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setParent(Frame frame) {
    return ixdedorSWIGPINVOKE.Frame_setParent(swigCPtr, Frame.getCPtr(frame));
  }

  /// <summary>
  /// A zero pointer means no parent and becomes null. Otherwise the parent is wrapped with
  /// ownership false, so disposing the returned object does not release the parent.
  /// </summary>
  public Frame getParent() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Frame_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public bool hasParent() {
    return ixdedorSWIGPINVOKE.Frame_hasParent(swigCPtr);
  }

  public void setMatrix(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.Frame_setMatrix(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getMatrix() {
    return ixdedorSWIGPINVOKE.Frame_getMatrix(swigCPtr);
  }

  public bool isFinite() {
    return ixdedorSWIGPINVOKE.Frame_isFinite(swigCPtr);
  }

  public void setLocalMatrix(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.Frame_setLocalMatrix(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getLocalMatrix() {
    return ixdedorSWIGPINVOKE.Frame_getLocalMatrix(swigCPtr);
  }

  public Vec3 getTranslate() {
    return ixdedorSWIGPINVOKE.Frame_getTranslate(swigCPtr);
  }

  public void setTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.Frame_setTranslate__SWIG_0(swigCPtr, translate);
  }

  /// <summary>
  /// Component form of setTranslate: passes x, y and z separately to a distinct native entry point
  /// instead of building a Vec3.
  /// </summary>
  public void setTranslate(double x, double y, double z) {
    ixdedorSWIGPINVOKE.Frame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Vec3 getLocalTranslate() {
    return ixdedorSWIGPINVOKE.Frame_getLocalTranslate(swigCPtr);
  }

  public void setLocalTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.Frame_setLocalTranslate__SWIG_0(swigCPtr, translate);
  }

  public void setLocalTranslate(double x, double y, double z) {
    ixdedorSWIGPINVOKE.Frame_setLocalTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public Quat getRotate() {
    return ixdedorSWIGPINVOKE.Frame_getRotate(swigCPtr);
  }

  public void setRotate(Quat rotation) {
    ixdedorSWIGPINVOKE.Frame_setRotate__SWIG_0(swigCPtr, rotation);
  }

  /// <summary>
  /// The rotation types passed by native handle (OrthoMatrix3x3 here, EulerAngles below) are
  /// followed by a pending-exception check. The Quat overload, passed by value, has none.
  /// </summary>
  public void setRotate(OrthoMatrix3x3 rotation) {
    ixdedorSWIGPINVOKE.Frame_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(rotation));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(EulerAngles euler) {
    ixdedorSWIGPINVOKE.Frame_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotate() {
    return ixdedorSWIGPINVOKE.Frame_getLocalRotate(swigCPtr);
  }

  public void setLocalRotate(Quat rotation) {
    ixdedorSWIGPINVOKE.Frame_setLocalRotate__SWIG_0(swigCPtr, rotation);
  }

  public void setLocalRotate(EulerAngles rotation) {
    ixdedorSWIGPINVOKE.Frame_setLocalRotate__SWIG_1(swigCPtr, EulerAngles.getCPtr(rotation));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_0(swigCPtr, vectorLocal);
  }

  public Vec3 transformVectorToWorld(double vx, double vy, double vz) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_1(swigCPtr, vx, vy, vz);
  }

  /// <summary>
  /// worldVector is passed by ref so the native call can write into it in place. That call's return
  /// value is passed back as well.
  /// </summary>
  public Vec3 transformVectorToWorld(Vec3 localVector, ref Vec3 worldVector) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToWorld__SWIG_2(swigCPtr, localVector, ref worldVector);
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToWorld__SWIG_0(swigCPtr, pointLocal);
  }

  public Vec3 transformPointToWorld(double px, double py, double pz) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToWorld__SWIG_1(swigCPtr, px, py, pz);
  }

  public Vec3 transformPointToWorld(Vec3 localPoint, ref Vec3 worldPoint) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToWorld__SWIG_2(swigCPtr, localPoint, ref worldPoint);
  }

  public Vec3 transformVectorToLocal(Vec3 worldVector) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_0(swigCPtr, worldVector);
  }

  public Vec3 transformVectorToLocal(double vx, double vy, double vz) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_1(swigCPtr, vx, vy, vz);
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld, ref Vec3 vectorLocal) {
    return ixdedorSWIGPINVOKE.Frame_transformVectorToLocal__SWIG_2(swigCPtr, vectorWorld, ref vectorLocal);
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToLocal__SWIG_0(swigCPtr, pointWorld);
  }

  public Vec3 transformPointToLocal(double px, double py, double pz) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToLocal__SWIG_1(swigCPtr, px, py, pz);
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld, ref Vec3 pointLocal) {
    return ixdedorSWIGPINVOKE.Frame_transformPointToLocal__SWIG_2(swigCPtr, pointWorld, ref pointLocal);
  }

  /// <summary>
  /// Each of the three overloads calls its own native entry point. The shorter ones pass no value
  /// for the flags they omit, so those values are settled natively.
  /// </summary>
  public void transferDataIntoLeaves(bool keepLocalVelocity, bool clearTransform) {
    ixdedorSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_0(swigCPtr, keepLocalVelocity, clearTransform);
  }

  public void transferDataIntoLeaves(bool keepLocalVelocity) {
    ixdedorSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_1(swigCPtr, keepLocalVelocity);
  }

  public void transferDataIntoLeaves() {
    ixdedorSWIGPINVOKE.Frame_transferDataIntoLeaves__SWIG_2(swigCPtr);
  }

  public void setAllowTransferIntoChildren(bool allow) {
    ixdedorSWIGPINVOKE.Frame_setAllowTransferIntoChildren(swigCPtr, allow);
  }

  public bool allowTransferDataIntoChildren() {
    return ixdedorSWIGPINVOKE.Frame_allowTransferDataIntoChildren(swigCPtr);
  }

  public void transferChildren(Frame newParent) {
    ixdedorSWIGPINVOKE.Frame_transferChildren(swigCPtr, Frame.getCPtr(newParent));
  }

  public bool hasChildren() {
    return ixdedorSWIGPINVOKE.Frame_hasChildren(swigCPtr);
  }

  public bool removeChild(Frame frame) {
    return ixdedorSWIGPINVOKE.Frame_removeChild(swigCPtr, Frame.getCPtr(frame));
  }

  public void removeAllChildren() {
    ixdedorSWIGPINVOKE.Frame_removeAllChildren(swigCPtr);
  }

  /// <summary>
  /// Null when the native call returns a zero pointer. Otherwise the rigid body comes back as a
  /// non-owning wrapper.
  /// </summary>
  public RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Frame_getRigidBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public void updateLocalMatrix() {
    ixdedorSWIGPINVOKE.Frame_updateLocalMatrix(swigCPtr);
  }

  public void updateLocalMatrixSSE() {
    ixdedorSWIGPINVOKE.Frame_updateLocalMatrixSSE(swigCPtr);
  }

  /// <summary>
  /// Static conversion from a serializable object to a frame. A zero native result gives null, and
  /// any frame found is not owned by the returned wrapper.
  /// </summary>
  public static Frame fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Frame_fromSerializable(Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Frame_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // Unlike the other getters, this wraps the returned Uuid with ownership true, so disposing it
    // releases that native Uuid.
    return new Uuid(ixdedorSWIGPINVOKE.Frame_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.Frame_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorSWIGPINVOKE.Frame_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.Frame_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The Uuid goes by native handle, so a native error is rethrown after the call.
  /// </summary>
  public void setUuid(Uuid uuid) {
    ixdedorSWIGPINVOKE.Frame_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.Frame_getEnableSerialization(swigCPtr);
  }

}

}

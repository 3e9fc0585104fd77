/*
 * Wraps a native observer-frame object so managed code can place it, attach it to a rigid body,
 * query its motion and manage its name, identity and serialization state. Each instance holds its
 * own native pointer in swigCPtr and hands an upcast form of the same pointer to the Referenced
 * base, so base-class calls and calls here reach one native object. Almost every method forwards
 * swigCPtr plus converted arguments to a matching ixdedorSWIGPINVOKE entry point. Calls that pass
 * strings or pointer-wrapped arguments then check SWIGPendingException and rethrow any error the
 * native side recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ObserverFrame : Referenced {
  /// <summary>
  /// Pointer to the native object as this type; HandleRef keeps this wrapper from being collected
  /// while a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ObserverFrame_SWIGUpcast rather than cPtr itself.
  /// cMemoryOwn decides whether Dispose releases the native object: the public constructors pass
  /// true, while wrappers built around pointers returned by other calls pass false.
  /// </summary>
  public ObserverFrame(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ObserverFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObserverFrame obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both this type's pointer and the base's upcast pointer together; changing only one
  /// would send base and derived calls to different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ObserverFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both seeing ownership as true
    // and releasing the native object twice.
    lock(this) {
      if (isReferencedClass ()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs, so a later Dispose call finds the flag
          // false and skips the release.
          swigCMemOwn = false;
          try {
            unreference ();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For a type that is not reference-counted, an owned pointer cannot be released from
          // here, so the flag is cleared and this exception is thrown; base.Dispose is then not
          // reached on this path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the native constructor runs. Once the new pointer
  /// is wrapped as owned, any exception recorded by the native side is rethrown.
  /// </summary>
  public ObserverFrame(string name, RigidBody rb, AffineMatrix4x4 transform) : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(name), RigidBody.getCPtr(rb), transform), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObserverFrame(string name, RigidBody rb) : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(name), RigidBody.getCPtr(rb)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObserverFrame(string name) : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the two below it pass no string or wrapped pointer argument and perform no
  /// pending-exception check.
  /// </summary>
  public ObserverFrame() : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_3(), true) {
  }

  public ObserverFrame(RigidBody rb, AffineMatrix4x4 transform) : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_4(RigidBody.getCPtr(rb), transform), true) {
  }

  public ObserverFrame(RigidBody rb) : this(ixdedorSWIGPINVOKE.new_ObserverFrame__SWIG_5(RigidBody.getCPtr(rb)), true) {
  }

  public Frame getFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_getFrame__SWIG_0(swigCPtr);
    // A zero pointer maps to null. Otherwise a new non-owning Frame is built on each call, so
    // disposing it leaves the native frame alone and two calls return distinct wrappers.
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  public void setTransform(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.ObserverFrame_setTransform(swigCPtr, matrix);
  }

  public AffineMatrix4x4 getLocalTransform() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getLocalTransform(swigCPtr);
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    ixdedorSWIGPINVOKE.ObserverFrame_setLocalTransform(swigCPtr, matrix);
  }

  public Vec3 getLocalPosition() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(Vec3 p) {
    ixdedorSWIGPINVOKE.ObserverFrame_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    ixdedorSWIGPINVOKE.ObserverFrame_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Quat is passed by value with no pending check; the EulerAngles and OrthoMatrix3x3 overloads
  /// below pass a wrapped pointer and do check.
  /// </summary>
  public void setRotation(Quat q) {
    ixdedorSWIGPINVOKE.ObserverFrame_setRotation__SWIG_0(swigCPtr, q);
  }

  public void setRotation(EulerAngles e) {
    ixdedorSWIGPINVOKE.ObserverFrame_setRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(OrthoMatrix3x3 m) {
    ixdedorSWIGPINVOKE.ObserverFrame_setRotation__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getLocalRotation() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(Quat q) {
    ixdedorSWIGPINVOKE.ObserverFrame_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(EulerAngles e) {
    ixdedorSWIGPINVOKE.ObserverFrame_setLocalRotation__SWIG_1(swigCPtr, EulerAngles.getCPtr(e));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame getParentFrame() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native bool unchanged; no pending-exception check follows, and a null frame is
  /// turned into a zero handle by Frame.getCPtr.
  /// </summary>
  public bool setParentFrame(Frame frame) {
    bool ret = ixdedorSWIGPINVOKE.ObserverFrame_setParentFrame(swigCPtr, Frame.getCPtr(frame));
    return ret;
  }

  public void setPosition(Vec3 p) {
    ixdedorSWIGPINVOKE.ObserverFrame_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorSWIGPINVOKE.ObserverFrame_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.ObserverFrame_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getEnable(swigCPtr);
  }

  /// <summary>
  /// Both this and getEnable return a native flag through separate entry points; each result is
  /// whatever its own native call reports.
  /// </summary>
  public bool isEnabled() {
    return ixdedorSWIGPINVOKE.ObserverFrame_isEnabled(swigCPtr);
  }

  public DynamicsSystem getSystem() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_getSystem__SWIG_0(swigCPtr);
    // A non-owning wrapper around the owning system; null when the native side returns no system.
    return (cPtr == IntPtr.Zero) ? null : new DynamicsSystem(cPtr, false);
  }

  public Vec3 getPosition() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getPosition(swigCPtr);
  }

  public Quat getRotation() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRotation(swigCPtr);
  }

  public Vec3 transformVectorToWorld(Vec3 vectorLocal) {
    return ixdedorSWIGPINVOKE.ObserverFrame_transformVectorToWorld(swigCPtr, vectorLocal);
  }

  public Vec3 transformVectorToLocal(Vec3 vectorWorld) {
    return ixdedorSWIGPINVOKE.ObserverFrame_transformVectorToLocal(swigCPtr, vectorWorld);
  }

  public Vec3 transformPointToWorld(Vec3 pointLocal) {
    return ixdedorSWIGPINVOKE.ObserverFrame_transformPointToWorld(swigCPtr, pointLocal);
  }

  public Vec3 transformPointToLocal(Vec3 pointWorld) {
    return ixdedorSWIGPINVOKE.ObserverFrame_transformPointToLocal(swigCPtr, pointWorld);
  }

  public Vec3 getVelocity() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getVelocity(swigCPtr);
  }

  public Vec3 getAngularVelocity() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getAngularVelocity(swigCPtr);
  }

  public Vec3 getAcceleration() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getAcceleration(swigCPtr);
  }

  public Vec3 getAngularAcceleration() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getAngularAcceleration(swigCPtr);
  }

  /// <summary>
  /// The relative queries come in two sets, one taking a RigidBody and one taking another
  /// ObserverFrame; each set calls its own numbered native overload.
  /// </summary>
  public Vec3 getRelativeVelocity(RigidBody rb) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
  }

  public Vec3 getRelativeAngularVelocity(RigidBody rb) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAngularVelocity__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
  }

  public Vec3 getRelativeAcceleration(RigidBody rb) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
  }

  public Vec3 getRelativeAngularAcceleration(RigidBody rb) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAngularAcceleration__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
  }

  public Vec3 getRelativeVelocity(ObserverFrame obs) {
    // A null obs is turned into a zero handle by getCPtr above and passed on to the native call as
    // is.
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
  }

  public Vec3 getRelativeAngularVelocity(ObserverFrame obs) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAngularVelocity__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
  }

  public Vec3 getRelativeAcceleration(ObserverFrame obs) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
  }

  public Vec3 getRelativeAngularAcceleration(ObserverFrame obs) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativeAngularAcceleration__SWIG_1(swigCPtr, ObserverFrame.getCPtr(obs));
  }

  public Vec3 getRelativePosition(ObserverFrame obs) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativePosition__SWIG_0(swigCPtr, ObserverFrame.getCPtr(obs));
  }

  public Vec3 getRelativePosition(RigidBody body) {
    return ixdedorSWIGPINVOKE.ObserverFrame_getRelativePosition__SWIG_1(swigCPtr, RigidBody.getCPtr(body));
  }

  /// <summary>
  /// With no transform argument, the overload below calls a separate native entry point instead of
  /// supplying a default here.
  /// </summary>
  public void attach(RigidBody rb, AffineMatrix4x4 transform) {
    ixdedorSWIGPINVOKE.ObserverFrame_attach__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
  }

  public void attach(RigidBody rb) {
    ixdedorSWIGPINVOKE.ObserverFrame_attach__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
  }

  public void attachWithWorldTransform(RigidBody rb, AffineMatrix4x4 transform) {
    ixdedorSWIGPINVOKE.ObserverFrame_attachWithWorldTransform__SWIG_0(swigCPtr, RigidBody.getCPtr(rb), transform);
  }

  public void attachWithWorldTransform(RigidBody rb) {
    ixdedorSWIGPINVOKE.ObserverFrame_attachWithWorldTransform__SWIG_1(swigCPtr, RigidBody.getCPtr(rb));
  }

  public void detach() {
    ixdedorSWIGPINVOKE.ObserverFrame_detach(swigCPtr);
  }

  public RigidBody getAttachment() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_getAttachment(swigCPtr);
    // Returns a non-owning RigidBody wrapper, or null when nothing is attached.
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public string getName() {
    // Decoded from the bytes the native side returns, using the counterpart of the encoder that
    // setName and the constructors apply.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObserverFrame_getName(swigCPtr));
    return ret;
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_getRigidBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
  }

  public void setName(string name) {
    ixdedorSWIGPINVOKE.ObserverFrame_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setCmAndInertiaInObserver(RigidBody rb, SPDMatrix3x3 inertia) {
    // Passes the body and the inertia matrix by pointer, rethrows any recorded native error and
    // only then returns the native bool.
    bool ret = ixdedorSWIGPINVOKE.ObserverFrame_setCmAndInertiaInObserver(swigCPtr, RigidBody.getCPtr(rb), SPDMatrix3x3.getCPtr(inertia));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup from a generic Serializable. A zero result yields null; any other result is
  /// wrapped without ownership, so disposing it leaves the native object in place.
  /// </summary>
  public static ObserverFrame fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_fromSerializable(Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
  }

  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ObserverFrame_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  }

  public Uuid getUuid() {
    // Unlike the other getters that return objects, this one wraps the result with ownership true,
    // so disposing the returned Uuid releases its native object.
    return new Uuid(ixdedorSWIGPINVOKE.ObserverFrame_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getIndex(swigCPtr);
  }

  public string getClassName() {
    // The string comes straight from the P/Invoke marshaller, with no UTF-8 decoding step as in
    // getName.
    return ixdedorSWIGPINVOKE.ObserverFrame_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.ObserverFrame_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    // The Uuid is passed as a wrapped pointer, and any exception the native side records is
    // rethrown here.
    ixdedorSWIGPINVOKE.ObserverFrame_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSWIGPINVOKE.ObserverFrame_getEnableSerialization(swigCPtr);
  }
}

}

/*
 * Wraps a native wheel, defined by a radius and a rigid body with an optional frame or transform,
 * in a managed class that keeps a HandleRef to the native pointer and forwards each call through
 * garveToSWIGPINVOKE. Constructors that create the native object take ownership of it. Getters
 * wrap the pointers they receive without taking ownership, and Hinge and Constraint results are
 * taken from object pools and pointed at the returned pointer. Calls that can raise native errors
 * check for a pending exception and rethrow it. Dispose releases owned memory by unreferencing it
 * for referenced classes.
 */
using System;
using System.Runtime.InteropServices;

namespace garveTo {

public class Wheel : ixdedor.Referenced {
  /// <summary>
  /// Holds the Wheel-typed pointer used by every call in this class, while the base class is given
  /// the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Wheel(IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.Wheel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Wheel obj) {
    // A null wheel maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This field and the base pointer must be reset together, or calls made here and in the base
  /// class would address different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(garveToSWIGPINVOKE.Wheel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both releasing the same
    // native object.
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreferencing, so a second Dispose skips the release and
          // the reference is never dropped twice.
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) {
            // Handle the access violation exception (most likely the referenced object was manually deleted).
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // For a non-referenced class that owns its memory, this throws, and base.Dispose below is
        // then not reached.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose releases the new native wheel.
  /// </summary>
  public Wheel(double radius, ixdedor.RigidBody rb, ixdedor.Frame rbRelFrame) : this(garveToSWIGPINVOKE.new_Wheel__SWIG_0(radius, ixdedor.RigidBody.getCPtr(rb), ixdedor.Frame.getCPtr(rbRelFrame)), true) {
  }

  public Wheel(double radius, ixdedor.RigidBody rb) : this(garveToSWIGPINVOKE.new_Wheel__SWIG_1(radius, ixdedor.RigidBody.getCPtr(rb)), true) {
  }

  public Wheel(double radius, ixdedor.RigidBody rb, ixdedor.AffineMatrix4x4 rbRelTransform) : this(garveToSWIGPINVOKE.new_Wheel__SWIG_2(radius, ixdedor.RigidBody.getCPtr(rb), rbRelTransform), true) {
  }

  public double getRadius() {
    double ret = garveToSWIGPINVOKE.Wheel_getRadius(swigCPtr);
    return ret;
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_getRigidBody(swigCPtr);
    // The body is wrapped with ownership false, so disposing it leaves the native body alone, and
    // a zero pointer gives null.
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    return ret;
  }

  public ixdedor.Frame getLocalFrame() {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_getLocalFrame(swigCPtr);
    ixdedor.Frame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
    return ret;
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    ixdedor.AffineMatrix4x4 ret = garveToSWIGPINVOKE.Wheel_getTransform(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getCenterPosition() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.Wheel_getCenterPosition(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getRotationAxis() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.Wheel_getRotationAxis(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getUpAxis() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.Wheel_getUpAxis(swigCPtr);
    return ret;
  }

  public ixdedor.Hinge attachHinge(string name, ixdedor.RigidBody other, double wheelCenterOffset) {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_attachHinge(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.RigidBody.getCPtr(other), wheelCenterOffset);
    // The pending exception is checked before cPtr is used, so a native error surfaces here and no
    // hinge is built.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      // A pooled Hinge is reused and pointed at the new pointer without ownership, instead of a
      // new wrapper being allocated.
      ret = ixdedor.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_getConstraint__SWIG_0(swigCPtr);
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_getConstraint__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static Wheel fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    // A zero pointer from the native call yields null, and a found wheel is wrapped without
    // ownership.
    Wheel ret = (cPtr == IntPtr.Zero) ? null : new Wheel(cPtr, false);
    return ret;
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = garveToSWIGPINVOKE.Wheel_asSerializable(swigCPtr);
    ixdedor.Serializable ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
    return ret;
  }

  public ixdedor.Uuid getUuid() {
    // The Uuid wrapper is given ownership, so disposing it releases the returned native object.
    ixdedor.Uuid ret = new ixdedor.Uuid(garveToSWIGPINVOKE.Wheel_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = garveToSWIGPINVOKE.Wheel_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = garveToSWIGPINVOKE.Wheel_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    garveToSWIGPINVOKE.Wheel_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    garveToSWIGPINVOKE.Wheel_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = garveToSWIGPINVOKE.Wheel_getEnableSerialization(swigCPtr);
    return ret;
  }

}

}

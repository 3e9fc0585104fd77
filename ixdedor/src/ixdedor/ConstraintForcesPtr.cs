/*
 * Typed handle to a native constraint-forces entity, layered on ixdedorData.EntityPtr. The
 * constructor keeps the derived native pointer here and hands the upcast pointer to the base, so
 * the two views of one object must always change together. Callers get one from
 * ConstraintForcesModel.createInstance() or by converting an existing EntityPtr or EntityInstance.
 * Fields are then reached through three families: reference-style accessors returning Vec3 or
 * non-owning pointer wrappers, get* methods returning plain values, and set* methods taking them.
 * instance() and __deref__() lead on to the instance and semantics objects, and disposal releases
 * the derived pointer before deferring to the base.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ConstraintForcesPtr : ixdedorData.EntityPtr {
  /// <summary>
  /// Derived-type pointer only; swigCMemOwn, used below but not declared here, is the field
  /// inherited from the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// ConstraintForcesPtr_SWIGUpcast converts the pointer before the base constructor runs, and
  /// cMemoryOwn goes to the base, since this class keeps no ownership field of its own.
  /// </summary>
  public ConstraintForcesPtr(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstraintForcesPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the derived pointer, not the base's upcast one; a null argument yields a zero
  /// HandleRef.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesPtr obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Hides the base method and updates both pointers, upcasting again for the base. Calling only
  /// the base version would leave this class and its base pointing at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)	{
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstraintForcesPtr_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, the inherited flag is cleared before the native delete or unreference, so it
  /// is already false when base.Dispose runs. base.Dispose sits outside both branches, so it is
  /// reached even when nothing was owned here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation from unreference is swallowed, and base.Dispose still runs
            // afterwards.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintForcesPtr(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an empty native handle owned by this wrapper; no pending-exception check follows.
  /// </summary>
  public
 ConstraintForcesPtr() : this(ixdedorSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Converts a generic entity handle into this typed handle; an error the native conversion
  /// records is thrown here as the pending exception.
  /// </summary>
  public
 ConstraintForcesPtr(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_1(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, but starting from an entity instance instead of a handle; the new
  /// wrapper owns its native handle.
  /// </summary>
  public
 ConstraintForcesPtr(ixdedorData.EntityInstance instance) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_2(ixdedorData.EntityInstance.getCPtr(instance)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns ptr into the native handle behind this wrapper and returns a second, non-owning
  /// wrapper over the pointer native code returns. Disposing that returned wrapper releases
  /// nothing.
  /// </summary>
  public new
 ConstraintForcesPtr Assign(ixdedorData.EntityPtr ptr) {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(ixdedorSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_0(swigCPtr, ixdedorData.EntityPtr.getCPtr(ptr)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new
 ConstraintForcesPtr Assign(ixdedorData.EntityInstance instance) {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(ixdedorSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_1(swigCPtr, ixdedorData.EntityInstance.getCPtr(instance)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning ConstraintForcesInstance, so each call hands the caller a new object to
  /// dispose.
  /// </summary>
  public new
 ConstraintForcesInstance instance() {
    return new ConstraintForcesInstance(ixdedorSWIGPINVOKE.ConstraintForcesPtr_instance__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Returns a non-owning ConstraintForcesSemantics view, or null for a zero pointer; disposing the
  /// view never deletes the native object.
  /// </summary>
  public new
 ConstraintForcesSemantics __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesPtr___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstraintForcesSemantics(cPtr, false);
  }

  /// <summary>
  /// name() and type() return non-owning Name wrappers around whatever native Name the call
  /// returns.
  /// </summary>
  public
Name name() {
    return new Name(ixdedorSWIGPINVOKE.ConstraintForcesPtr_name__SWIG_0(swigCPtr), false);
  }

  public
Name type() {
    return new Name(ixdedorSWIGPINVOKE.ConstraintForcesPtr_type__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// The Vec3 accessors return the marshalled value straight from the native call, with no wrapper
  /// object.
  /// </summary>
  public
Vec3 body1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_body1Force__SWIG_0(swigCPtr);
  }

  public
Vec3 body2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_body2Force__SWIG_0(swigCPtr);
  }

  public
Vec3 body1Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_body1Torque__SWIG_0(swigCPtr);
  }

  public
Vec3 body2Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_body2Torque__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Numeric fields come back here as non-owning SWIGTYPE_p_double pointer wrappers, not values;
  /// the get* methods below return a plain double.
  /// </summary>
  public
SWIGTYPE_p_double motor1Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_motor1Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double motor2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_motor2Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double lock1Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_lock1Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double lock2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_lock2Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double range1Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_range1Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double range2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_range2Force__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double angle1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_angle1__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double angle2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_angle2__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double currentSpeed1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_currentSpeed1__SWIG_0(swigCPtr), false);
  }

  public
SWIGTYPE_p_double currentSpeed2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesPtr_currentSpeed2__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Native UTF-8 bytes are decoded to a managed string.
  /// </summary>
  public
string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ConstraintForcesPtr_getName(swigCPtr));
  }

  public
string getType() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ConstraintForcesPtr_getType(swigCPtr));
  }

  public
Vec3 getBody1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getBody1Force(swigCPtr);
  }

  public
Vec3 getBody2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getBody2Force(swigCPtr);
  }

  public
Vec3 getBody1Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getBody1Torque(swigCPtr);
  }

  public
Vec3 getBody2Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getBody2Torque(swigCPtr);
  }

  /// <summary>
  /// Plain double getters. Unlike setName and setType, none of the numeric or Vec3 accessors checks
  /// for a pending native exception.
  /// </summary>
  public
double getMotor1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getMotor1Force(swigCPtr);
  }

  public
double getMotor2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getMotor2Force(swigCPtr);
  }

  public
double getLock1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getLock1Force(swigCPtr);
  }

  public
double getLock2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getLock2Force(swigCPtr);
  }

  public
double getRange1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getRange1Force(swigCPtr);
  }

  public
double getRange2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getRange2Force(swigCPtr);
  }

  public
double getAngle1() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getAngle1(swigCPtr);
  }

  public
double getAngle2() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getAngle2(swigCPtr);
  }

  public
double getCurrentSpeed1() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed1(swigCPtr);
  }

  public
double getCurrentSpeed2() {
    return ixdedorSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed2(swigCPtr);
  }

  /// <summary>
  /// The value is encoded to UTF-8 before the call, and the check afterwards turns a recorded
  /// native error into a managed throw.
  /// </summary>
  public
void setName(string value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public
void setType(string value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setType(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public
void setBody1Force(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setBody1Force(swigCPtr, value);
  }

  public
void setBody2Force(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setBody2Force(swigCPtr, value);
  }

  public
void setBody1Torque(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setBody1Torque(swigCPtr, value);
  }

  public
void setBody2Torque(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setBody2Torque(swigCPtr, value);
  }

  /// <summary>
  /// Numeric and Vec3 setters pass the value straight through, with no range or NaN check on this
  /// side.
  /// </summary>
  public
void setMotor1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setMotor1Force(swigCPtr, value);
  }

  public
void setMotor2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setMotor2Force(swigCPtr, value);
  }

  public
void setLock1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setLock1Force(swigCPtr, value);
  }

  public
void setLock2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setLock2Force(swigCPtr, value);
  }

  public
void setRange1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setRange1Force(swigCPtr, value);
  }

  public
void setRange2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setRange2Force(swigCPtr, value);
  }

  public
void setAngle1(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setAngle1(swigCPtr, value);
  }

  public
void setAngle2(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setAngle2(swigCPtr, value);
  }

  public
void setCurrentSpeed1(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed1(swigCPtr, value);
  }

  /// <summary>
  /// Last numeric setter; like the others, it returns nothing and reports no native error to the
  /// caller.
  /// </summary>
  public
void setCurrentSpeed2(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed2(swigCPtr, value);
  }

}

}

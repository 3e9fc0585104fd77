/*
 * Exposes the same fields as ConstraintForcesPtr as plain get/set calls on a native semantics
 * object: name, type, four Vec3 force and torque values and ten doubles.
 * ConstraintForcesPtr.__deref__() returns these objects without ownership. Disposal follows the
 * ConstraintForcesModel pattern, except that an owned pointer on the non-referenced branch is
 * deleted natively instead of raising an exception.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ConstraintForcesSemantics : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for views from __deref__(), so disposing those views leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer without any native call, passing false to the CSBase constructor as the other
  /// wrappers do.
  /// </summary>
  public ConstraintForcesSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintForcesSemantics obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose() was not called, since Dispose() suppresses finalization after
  /// Dispose(true) returns.
  /// </summary>
  ~ConstraintForcesSemantics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the flag reset before the release call make repeated disposal harmless: the
  /// second of two Dispose calls sees swigCMemOwn as false and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
	  if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
			// Access violations from unreference are discarded.
			unreference();
          } catch (System.AccessViolationException) {
          }
        }
	  }
	  else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // delete_ConstraintForcesSemantics frees the native object only on this branch and only
          // for an owned, non-null pointer.
          ixdedorSWIGPINVOKE.delete_ConstraintForcesSemantics(swigCPtr);
        }
	  }
    }
  }

  /// <summary>
  /// Names cross the boundary as UTF-8 bytes and are decoded here.
  /// </summary>
  public
string getName() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getName(swigCPtr));
  }

  public
string getType() {
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getType(swigCPtr));
  }

  public
Vec3 getBody1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getBody1Force(swigCPtr);
  }

  public
Vec3 getBody2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getBody2Force(swigCPtr);
  }

  public
Vec3 getBody1Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getBody1Torque(swigCPtr);
  }

  public
Vec3 getBody2Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getBody2Torque(swigCPtr);
  }

  /// <summary>
  /// Numeric getters return doubles by value, so the result is a snapshot that does not follow
  /// later native changes.
  /// </summary>
  public
double getMotor1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getMotor1Force(swigCPtr);
  }

  public
double getMotor2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getMotor2Force(swigCPtr);
  }

  public
double getLock1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getLock1Force(swigCPtr);
  }

  public
double getLock2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getLock2Force(swigCPtr);
  }

  public
double getRange1Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getRange1Force(swigCPtr);
  }

  public
double getRange2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getRange2Force(swigCPtr);
  }

  public
double getAngle1() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getAngle1(swigCPtr);
  }

  public
double getAngle2() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getAngle2(swigCPtr);
  }

  public
double getCurrentSpeed1() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed1(swigCPtr);
  }

  public
double getCurrentSpeed2() {
    return ixdedorSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed2(swigCPtr);
  }

  /// <summary>
  /// Only setName and setType check for a pending native exception after the call.
  /// </summary>
  public
void setName(string value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public
void setType(string value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setType(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public
void setBody1Force(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setBody1Force(swigCPtr, value);
  }

  public
void setBody2Force(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setBody2Force(swigCPtr, value);
  }

  public
void setBody1Torque(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setBody1Torque(swigCPtr, value);
  }

  public
void setBody2Torque(Vec3 value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setBody2Torque(swigCPtr, value);
  }

  /// <summary>
  /// Numeric setters pass the double straight through; no range or NaN filtering happens here.
  /// </summary>
  public
void setMotor1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setMotor1Force(swigCPtr, value);
  }

  public
void setMotor2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setMotor2Force(swigCPtr, value);
  }

  public
void setLock1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setLock1Force(swigCPtr, value);
  }

  public
void setLock2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setLock2Force(swigCPtr, value);
  }

  public
void setRange1Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setRange1Force(swigCPtr, value);
  }

  public
void setRange2Force(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setRange2Force(swigCPtr, value);
  }

  public
void setAngle1(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setAngle1(swigCPtr, value);
  }

  public
void setAngle2(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setAngle2(swigCPtr, value);
  }

  public
void setCurrentSpeed1(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed1(swigCPtr, value);
  }

  /// <summary>
  /// Last of the ten numeric setters, all written in the same pass-through form.
  /// </summary>
  public
void setCurrentSpeed2(double value) {
    ixdedorSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed2(swigCPtr, value);
  }

}
}

/*
 * Wraps a native rotational unit object and forwards every call through
 * ixdedorPowerLineSWIGPINVOKE, passing swigCPtr as the target. Each instance holds two views of
 * the same native object. Its own pointer sits in swigCPtr, and the Unit base holds the upcast
 * pointer; ReconfigureSwigPointer keeps the two in step. Objects returned by pointer are wrapped
 * without ownership. The public constructors create native objects that this wrapper owns and
 * releases in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {
public class RotationalUnit : Unit {
  /// <summary>
  /// Hides the base field, so this class keeps the unconverted pointer for RotationalUnit calls
  /// while the base keeps the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by RotationalUnit_SWIGUpcast, and cMemoryOwn decides
  /// whether Dispose releases the native object.
  /// </summary>
  public RotationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalUnit obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base pointer must be replaced as well, or inherited Unit calls would still target the
    // old native object.
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release, so a repeated Dispose call skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // For some reason NDoc compiled versions of 
            // DotNet might not expose the internal destructors of 
            // classes where destructors are not polite.
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // This branch clears ownership and then throws, so base.Dispose is not reached on it.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public RotationalUnit() : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalUnit__SWIG_0(), true) {
  }

  public RotationalUnit(ixdedor.RigidBody body, byte slot) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalUnit__SWIG_1(ixdedor.RigidBody.getCPtr(body), slot), true) {
  }

  public virtual double getDeliveredTorque() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getDeliveredTorque(swigCPtr);
  }

  public double getAngularVelocity() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getAngularVelocity(swigCPtr);
  }

  public double getRPM() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getRPM(swigCPtr);
  }

  public void setAngularVelocityDamping(double damping) {
    ixdedorPowerLineSWIGPINVOKE.RotationalUnit_setAngularVelocityDamping(swigCPtr, damping);
  }

  public RotationalDimension getRotationalDimension() {
    global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getRotationalDimension(swigCPtr);
    // A zero pointer maps to null. Otherwise a new wrapper is built with cMemoryOwn false, so
    // disposing it does not release the native dimension.
    return (cPtr == global::System.IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
  }

  public virtual void setInertia(double inertia) {
    ixdedorPowerLineSWIGPINVOKE.RotationalUnit_setInertia(swigCPtr, inertia);
  }

  public virtual double getInertia() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getInertia(swigCPtr);
  }

  public virtual ixdedor.Vec3 getDirection() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_getDirection(swigCPtr);
  }

  public static double convertAngularVelocityToRPM(double angVel) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_convertAngularVelocityToRPM(angVel);
  }

  public static double convertRPMtoAngularVelocity(double rpm) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_convertRPMtoAngularVelocity(rpm);
  }

  public override bool preUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_preUpdate(swigCPtr, timeStep);
  }

  public override bool postUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalUnit_postUpdate(swigCPtr, timeStep);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalUnit_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Any exception recorded during the native call is rethrown here, before the result is
    // returned.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalUnit_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

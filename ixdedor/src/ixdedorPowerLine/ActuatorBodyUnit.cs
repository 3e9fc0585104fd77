/*
 * Wraps a native unit bound to one side of an actuator, giving access to that actuator, its rigid
 * body and its rotational and translational dimensions, and storing or restoring it through a
 * stream. The two public constructors that take no pointer create a new native object and mark
 * this wrapper as its owner. The pointer constructor adopts an existing object with whatever
 * ownership flag the caller passes, as Actuator.getActuatorBodyUnit does with false. Getters
 * return null for a zero pointer and otherwise a non-owning wrapper.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

public class ActuatorBodyUnit : Unit {
  private HandleRef swigCPtr;

  public ActuatorBodyUnit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(ActuatorBodyUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This may be problem with the SWIG .NET Check so keep this
            // catch until we are sure that this won't happen anymore.
            // Without this check the interrupted termination will cause
            // double free.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each object argument becomes a native handle (null gives a zero pointer) and actuatorSide
  /// becomes its int value; passing true hands release of the new native object to Dispose.
  /// </summary>
  public ActuatorBodyUnit(Actuator actuator, ixdedor.Constraint constraint, ConnectorSide actuatorSide) : this(ixdedorPowerLineSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_0(Actuator.getCPtr(actuator), ixdedor.Constraint.getCPtr(constraint), (int)actuatorSide), true) {
  }

  public Actuator getActuator() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_getActuator__SWIG_0(swigCPtr);
    // A fresh non-owning Actuator wrapper is built on each call, so two calls give different C#
    // objects for one native actuator.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    return ret;
  }

  public bool isInputAndOutput() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_isInputAndOutput(swigCPtr);
    return ret;
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_getRigidBody(swigCPtr);
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension getRotationalDimension() {
    // The result is an opaque pointer wrapper with no members of its own, usable only by passing
    // it back to native calls.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_getRotationalDimension(swigCPtr);
    SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__ActuatorRotationalDimension(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension getTranslationalDimension() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_getTranslationalDimension(swigCPtr);
    SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__ActuatorTranslationalDimension(cPtr, false);
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream str) {
    // A stream error recorded natively is rethrown before the bool result is returned.
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.ActuatorBodyUnit_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native unit without an actuator, constraint or side; this wrapper is again its
  /// owner.
  /// </summary>
  public ActuatorBodyUnit() : this(ixdedorPowerLineSWIGPINVOKE.new_ActuatorBodyUnit__SWIG_1(), true) {
  }

}

}

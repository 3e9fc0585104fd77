/*
 * Wraps a native winch controller placed on a rigid body at a position and normal given in the
 * body frame. It exposes speed, auto feed, force and brake force ranges, a forced brake and
 * pulled-in wire length. Every accessor forwards through P/Invoke on the typed pointer, while the
 * base keeps an upcast pointer to the same object. The current speed, force and brake force
 * getters, and a few others, are virtual, so the drum controller routes them to its own native
 * entry points. Returned nodes, bodies, constraints and ranges are non-owning wrappers.
 */
namespace ixdedorWire {
using System;
using System.Runtime.InteropServices;

public class WireWinchController : WireAttachmentController {
  /// <summary>
  /// Typed pointer hiding the base field; ReconfigureSwigPointer updates it and the base pointer
  /// together.
  /// </summary>
  private new HandleRef swigCPtr;

  public WireWinchController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireWinchController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireWinchController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireWinchController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object of a non-referenced class cannot be deleted from managed code, so
          // Dispose throws after clearing the shared ownership flag.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both overloads create an object owned by this wrapper; the three-argument form omits the
  /// initial pulled-in length.
  /// </summary>
  public WireWinchController(ixdedor.RigidBody body, ixdedor.Vec3 positionInBodyFrame, ixdedor.Vec3 normalInBodyFrame, double pulledInLength) : this(ixdedorWireSWIGPINVOKE.new_WireWinchController__SWIG_0(ixdedor.RigidBody.getCPtr(body), positionInBodyFrame, normalInBodyFrame, pulledInLength), true) {
  }

  public WireWinchController(ixdedor.RigidBody body, ixdedor.Vec3 positionInBodyFrame, ixdedor.Vec3 normalInBodyFrame) : this(ixdedorWireSWIGPINVOKE.new_WireWinchController__SWIG_1(ixdedor.RigidBody.getCPtr(body), positionInBodyFrame, normalInBodyFrame), true) {
  }

  public ixdedor.Constraint1DOF get1DOFConstraint() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireWinchController_get1DOFConstraint__SWIG_0(swigCPtr);
    // Returns a non-owning wrapper, or null when the native call returns no constraint.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
  }

  public ixdedor.Vec3 getNormal() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getNormal(swigCPtr);
  }

  public ixdedor.Vec3 getWorldNormal() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getWorldNormal(swigCPtr);
  }

  public void setAutoFeed(bool autoFeed) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setAutoFeed(swigCPtr, autoFeed);
  }

  public bool getAutoFeed() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getAutoFeed(swigCPtr);
  }

  public void setSpeed(double speed) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getSpeed(swigCPtr);
  }

  public virtual double getCurrentSpeed() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getCurrentSpeed(swigCPtr);
  }

  public void setForceRange(ixdedor.RangeReal forceRange) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setForceRange__SWIG_0(swigCPtr, ixdedor.RangeReal.getCPtr(forceRange));
    // The RangeReal overload passes a wrapper pointer and rethrows any exception queued by the
    // native call. The single-value overload does no such check.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double force) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setForceRange__SWIG_1(swigCPtr, force);
  }

  public ixdedor.RangeReal getForceRange() {
    // The returned range does not own its native pointer, so disposing it frees nothing.
    return new ixdedor.RangeReal(ixdedorWireSWIGPINVOKE.WireWinchController_getForceRange(swigCPtr), false);
  }

  public virtual double getCurrentForce() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getCurrentForce(swigCPtr);
  }

  public void setBrakeForceRange(ixdedor.RangeReal brakeForceRange) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_0(swigCPtr, ixdedor.RangeReal.getCPtr(brakeForceRange));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrakeForceRange(double brakeForce) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_1(swigCPtr, brakeForce);
  }

  public ixdedor.RangeReal getBrakeForceRange() {
    return new ixdedor.RangeReal(ixdedorWireSWIGPINVOKE.WireWinchController_getBrakeForceRange(swigCPtr), false);
  }

  public virtual double getCurrentBrakeForce() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getCurrentBrakeForce(swigCPtr);
  }

  public void setEnableForcedBrake(bool enableForcedBrake) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setEnableForcedBrake(swigCPtr, enableForcedBrake);
  }

  public bool getEnableForcedBrake() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getEnableForcedBrake(swigCPtr);
  }

  public void setPulledInWireLength(double pulledInLength) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setPulledInWireLength(swigCPtr, pulledInLength);
  }

  /// <summary>
  /// Virtual so that subclasses can answer from their own native state.
  /// </summary>
  public virtual double getPulledInWireLength() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getPulledInWireLength(swigCPtr);
  }

  public WireBodyFixedNode getFixedNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireWinchController_getFixedNode(swigCPtr);
    // The fixed node and stop node getters return non-owning wrappers, or null when the native
    // node is absent.
    return (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
  }

  public WireStopNode getStopNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireWinchController_getStopNode(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireWinchController_getRigidBody(swigCPtr);
    // Returns a non-owning wrapper of the body the winch sits on, or null for a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public bool getStopNodeInserted() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getStopNodeInserted(swigCPtr);
  }

  public ixdedor.Vec3 getLumpNodeReferencePosition() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getLumpNodeReferencePosition(swigCPtr);
  }

  public double getStopNodeReferenceDistance() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getStopNodeReferenceDistance(swigCPtr);
  }

  public void setCompliance(ixdedor.Prismatic prismatic) {
    // A null prismatic or parameter controller reaches the native side as a zero pointer.
    ixdedorWireSWIGPINVOKE.WireWinchController_setCompliance(swigCPtr, ixdedor.Prismatic.getCPtr(prismatic));
  }

  public void setParameterController(WireParameterController parameters) {
    ixdedorWireSWIGPINVOKE.WireWinchController_setParameterController(swigCPtr, WireParameterController.getCPtr(parameters));
  }

  public virtual bool getWithinEndRange() {
    return ixdedorWireSWIGPINVOKE.WireWinchController_getWithinEndRange(swigCPtr);
  }

}

}

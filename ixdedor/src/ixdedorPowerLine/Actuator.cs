/*
 * Exposes a native actuator unit to C#. It offers its relative value and gradient, directions,
 * anchor offsets and separation, and lookups of its rigid body, physical dimension, dimension
 * states and body units on a chosen side. Every method passes swigCPtr and any side argument to
 * ixdedorPowerLineSWIGPINVOKE. Sides arrive either as UnitSide or ConnectorSide enums cast to int,
 * or as pointer wrappers whose getCPtr supplies the native address. Returned native objects are
 * wrapped without ownership, and many calls check SWIGPendingException afterwards to rethrow a
 * native error in C#.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

public class Actuator : Unit {
  /// <summary>
  /// Pointer typed as this class; the base Unit holds the upcast form, which is why both levels
  /// keep their own handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is upcast before it reaches Unit and is kept unchanged here, so each level passes the
  /// address its own native entry points expect.
  /// </summary>
  public Actuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.Actuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides Unit.getCPtr; null yields a zero handle, so a null actuator reaches native code as a
  /// null pointer.
  /// </summary>
  public new static HandleRef getCPtr(Actuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared new rather than override, so it runs only when called through this type; it resets
  /// this handle and then the base's with the upcast address, keeping both on the same native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.Actuator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// lock(this) stops two threads from releasing the same native object, and swigCMemOwn is cleared
  /// before any release so a repeated Dispose skips both branches.
  /// </summary>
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
        // Ownership is cleared before the throw, so a later Dispose on this wrapper no longer
        // enters this branch.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getConstraint__SWIG_0(swigCPtr);
    // Takes a wrapper from Constraint's object pool instead of allocating; a zero pointer gives
    // null and takes nothing from the pool.
    ixdedor.Constraint ret = (cPtr == IntPtr.Zero) ? null : ixdedor.Constraint.GetObjectPool().GetItem();
      // Repoints the pooled wrapper at cPtr with ownership false, so releasing it never frees the
      // actuator's native constraint.
      if (ret != null ) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public virtual double calculateRelativeGradient() {
    double ret = ixdedorPowerLineSWIGPINVOKE.Actuator_calculateRelativeGradient(swigCPtr);
    return ret;
  }

  public virtual double calculateRelativeValue() {
    double ret = ixdedorPowerLineSWIGPINVOKE.Actuator_calculateRelativeValue(swigCPtr);
    return ret;
  }

  public virtual ixdedor.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    // The native call can record an error instead of returning it; this check rethrows it as a C#
    // exception and discards ret.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ixdedor.Vec3 calculateWorldDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_calculateWorldDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ixdedor.RigidBody getRigidBody(SWIGTYPE_p_Side__ConnectorSide side) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getRigidBody__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    // Wrapped with ownership false: disposing the RigidBody wrapper leaves the native body in
    // place.
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getPhysicalDimension(SWIGTYPE_p_Side__ConnectorSide side, int dimensionType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getPhysicalDimension__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side), dimensionType);
    // A new non-owning wrapper is made on each call, so repeated calls give distinct C# objects
    // for the same native dimension.
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t getTranslationalState(SWIGTYPE_p_Side__UnitSide side) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getTranslationalState(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side));
    SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Translational_t(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t getRotationalState(SWIGTYPE_p_Side__UnitSide side) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getRotationalState(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side));
    SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__detail__DimensionState3DofT_Rotational_t(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other side-based getters, this takes the UnitSide enum cast to int and does no
  /// pending-exception check; a non-zero result is wrapped as AbstractDimensionState3Dof without
  /// ownership.
  /// </summary>
  public AbstractDimensionState3Dof getDimensionState(UnitSide side, int dimensionType) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getDimensionState(swigCPtr, (int)side, dimensionType);
    AbstractDimensionState3Dof ret = (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
    return ret;
  }

  public bool reverseOrderRelativeConstraint() {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator_reverseOrderRelativeConstraint(swigCPtr);
    return ret;
  }

  public override SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    // The pair wrapper is constructed with true as its second argument, unlike the pointer getters
    // here, which pass false.
    return new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.Actuator_getConnectableDimension(swigCPtr, type, (int)side), true);
  }

  public ActuatorBodyUnit getActuatorBodyUnit(SWIGTYPE_p_Side__ConnectorSide side) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.Actuator_getActuatorBodyUnit__SWIG_0(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(side));
    ActuatorBodyUnit ret = (cPtr == IntPtr.Zero) ? null : new ActuatorBodyUnit(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ixdedor.Vec3 getDir1() {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_getDir1(swigCPtr);
    return ret;
  }

  public virtual ixdedor.Vec3 getDir2() {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_getDir2(swigCPtr);
    return ret;
  }

  public virtual ixdedor.Vec3 getCmToAnchorPos1() {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_getCmToAnchorPos1(swigCPtr);
    return ret;
  }

  public virtual ixdedor.Vec3 getCmToAnchorPos2() {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_getCmToAnchorPos2(swigCPtr);
    return ret;
  }

  public virtual ixdedor.Vec3 getSeparation() {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.Actuator_getSeparation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both the holder and simulation handles are forwarded; a null for either becomes a zero pointer
  /// through its getCPtr.
  /// </summary>
  public override bool removeNotification(ixdedorUtil.ConstraintHolder holder, ixdedorSDK.Simulation simulation) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(holder), ixdedorSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream str) {
    // A stream error recorded natively is rethrown before ret is returned; otherwise the native
    // bool is the result.
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator_store__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    // Same pattern as store: the native bool is returned unless a pending native exception is
    // rethrown first.
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator_restore__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

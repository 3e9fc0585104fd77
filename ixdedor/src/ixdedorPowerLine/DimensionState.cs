/*
 * Wraps one native degree-of-freedom state object and forwards every getter and setter to a
 * matching native entry point, so the value, gradients, directions, mass, damping, loads and body
 * links live only on the native side. The wrapper keeps a derived-type handle, and the
 * ixdedor.Referenced base keeps the upcast one; ReconfigureSwigPointer keeps the two in step. Of
 * the forwarding methods, only store and restore check for a pending native exception and rethrow
 * it. Disposal releases the native reference once, under a lock, and then hands over to the base.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

/// <summary>
/// Managed view of the native state of one physical degree of freedom. Its lifetime is governed by
/// the ixdedor.Referenced base, and swigCMemOwn is inherited from that base rather than declared here.
/// </summary>
public class DimensionState : ixdedor.Referenced {
  /// <summary>
  /// Derived-type native pointer. The HandleRef also keeps this wrapper reachable for the length of
  /// each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so the base holds the ixdedor.Referenced part
  /// while this class keeps the derived pointer. Both handles must name the same native object.
  /// </summary>
  public DimensionState(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.DimensionState_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so a native method that takes a DimensionState receives
  /// a null pointer.
  /// </summary>
  public static HandleRef getCPtr(DimensionState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This hides the base method rather than overriding it. It updates this handle and passes the
  /// upcast pointer down, so both layers name the same native object; calling only the base version
  /// would leave swigCPtr stale.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.DimensionState_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock stops concurrent Dispose calls from releasing twice. swigCMemOwn is a single
  /// inherited field, so clearing it here also makes base.Dispose skip its own release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised during unreference is caught and ignored, so base.Dispose
          // below still runs.
          try {
            unreference();
          } catch (AccessViolationException){
          }
        }
      }
      else {
        // An owned native object that is not reference counted cannot be deleted through this
        // wrapper. Ownership is dropped and MethodAccessException is thrown.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }


  public virtual double getValue() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getValue(swigCPtr);
  }

  public virtual void setValue(double value) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_setValue(swigCPtr, value);
  }

  public virtual double getGradient() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getGradient(swigCPtr);
  }

  public virtual void setGradient(double value) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_setGradient(swigCPtr, value);
  }

  public virtual double getSecondGradient() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getSecondGradient(swigCPtr);
  }

  public virtual ixdedor.Vec3 getLocalDirection() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getLocalDirection(swigCPtr);
  }

  public virtual ixdedor.Vec3 getWorldDirection() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getWorldDirection(swigCPtr);
  }

  public virtual ixdedor.Vec3 getDirection() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getDirection(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is constructed with ownership true, so it releases its own native object.
  /// Each call yields a new wrapper.
  /// </summary>
  public virtual SWIGTYPE_p_ixdedorPowerLine__DirectionReference getDirectionReference() {
    return new SWIGTYPE_p_ixdedorPowerLine__DirectionReference(ixdedorPowerLineSWIGPINVOKE.DimensionState_getDirectionReference(swigCPtr), true);
  }

  public virtual double getMassProperty() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getMassProperty(swigCPtr);
  }

  public virtual bool setMassProperty(double massProperty) {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_setMassProperty(swigCPtr, massProperty);
  }

  public virtual void addLoad(double load) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_addLoad(swigCPtr, load);
  }

  /// <summary>
  /// Damping crosses the boundary as a float, unlike the double-valued quantities, so values are
  /// narrowed to single precision.
  /// </summary>
  public virtual void setVelocityDamping(float damping) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_setVelocityDamping(swigCPtr, damping);
  }

  public virtual float getVelocityDamping() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getVelocityDamping(swigCPtr);
  }

  public virtual bool isExternalBody() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_isExternalBody(swigCPtr);
  }

  public bool getAllowsPacking() {
    return ixdedorPowerLineSWIGPINVOKE.DimensionState_getAllowsPacking(swigCPtr);
  }

  public virtual void reserveBody() {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_reserveBody(swigCPtr);
  }

  /// <summary>
  /// Body wrappers are built without ownership, and a zero pointer becomes null. Each call creates
  /// a new wrapper, so two calls for the same native body give different managed instances.
  /// </summary>
  public virtual ixdedor.RigidBody getReservedBody() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.DimensionState_getReservedBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.RigidBody getCurrentBody() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.DimensionState_getCurrentBody__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public PhysicalDimension getDimension() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.DimensionState_getDimension(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
  }

  /// <summary>
  /// The PowerLine is passed by its native handle; a null PowerLine becomes a zero pointer.
  /// </summary>
  public virtual void addNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_addNotification(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public virtual void removeNotification(PowerLine powerLine) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_removeNotification(swigCPtr, PowerLine.getCPtr(powerLine));
  }

  public virtual void postUpdate(double timeStep) {
    ixdedorPowerLineSWIGPINVOKE.DimensionState_postUpdate(swigCPtr, timeStep);
  }

  /// <summary>
  /// If the native side records a pending exception, it is rethrown before the bool result is
  /// returned.
  /// </summary>
  public virtual bool store(ixdedorStream.StorageStream out_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.DimensionState_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(out_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.DimensionState_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}

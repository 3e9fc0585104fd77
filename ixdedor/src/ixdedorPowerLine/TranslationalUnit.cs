/*
 * Wraps a native translational unit that derives from Unit. It exposes the delivered force, its
 * translational dimension, the mass and velocity-damping setters, a per-step preUpdate, and stream
 * storage. Setters and getters forward straight to native code with no managed-side state beyond
 * the two pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TranslationalUnit : Unit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast Unit pointer, and swigCPtr keeps the derived pointer.
  /// </summary>
  public TranslationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Disposal follows the shared rule: a referenced object drops one reference, and an owned
      // non-referenced one throws once.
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
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native unit owned by this wrapper.
  /// </summary>
  public TranslationalUnit() : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalUnit(), true) {
  }

  public virtual double getDeliveredForce() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_getDeliveredForce(swigCPtr);
  }

  public TranslationalDimension getTranslationalDimension() {
    // Returns null for a zero pointer. Otherwise it returns a fresh non-owning wrapper, so
    // disposing it does not release the dimension held by the unit.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_getTranslationalDimension(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TranslationalDimension(cPtr, false);
  }

  public void setVelocityDamping(double damping) {
    // The value is passed through unchanged. No range check happens in managed code.
    ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_setVelocityDamping(swigCPtr, damping);
  }

  public void setMass(double mass) {
    ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_setMass(swigCPtr, mass);
  }

  public virtual ixdedor.Vec3 getWorldDirection() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_getWorldDirection(swigCPtr);
  }

  /// <summary>
  /// The time step is forwarded unchanged, and the native bool result is returned as is.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_preUpdate(swigCPtr, timeStep);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Rethrows a pending native exception in place of the store result.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalUnit_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

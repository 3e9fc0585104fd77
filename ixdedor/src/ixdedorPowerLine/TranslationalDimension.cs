/*
 * Wraps a native translational dimension built from a Unit, optionally attached to a rigid body
 * with a direction and a direction reference. Getters read loads, forces, power and world
 * direction from the native object at the moment of the call; nothing is cached here. The type
 * name and type id are available statically and per instance. Store and restore move state through
 * a StorageStream.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TranslationalDimension : PhysicalDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the PhysicalDimension view through the upcast, and swigCPtr keeps the
  /// derived pointer.
  /// </summary>
  public TranslationalDimension(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Disposal follows the shared rule: a referenced object is released once, and an owned
      // non-referenced one throws once after clearing ownership.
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
  /// This is the simplest overload. Only the unit's pointer is passed, so no body or direction is
  /// supplied.
  /// </summary>
  public TranslationalDimension(Unit unit) : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalDimension__SWIG_0(Unit.getCPtr(unit)), true) {
  }

  /// <summary>
  /// The native object is created and owned before the pending-exception check below. If that check
  /// throws, no wrapper reaches the caller. The direction Vec3 is passed by value.
  /// </summary>
  public TranslationalDimension(Unit unit, ixdedor.RigidBody body, ixdedor.Vec3 direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference directionReference, bool externalBody) : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalDimension__SWIG_1(Unit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference.getCPtr(directionReference), externalBody), true) {
    // Rethrows any error the native constructor left pending, such as one raised from the passed
    // arguments.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload matches the one above without externalBody, and it selects a separate native
  /// constructor.
  /// </summary>
  public TranslationalDimension(Unit unit, ixdedor.RigidBody body, ixdedor.Vec3 direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference directionReference) : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalDimension__SWIG_2(Unit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference.getCPtr(directionReference)), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The static form hides the base's static method with new and needs no instance. Compare
  /// getTypeName, which asks the native object itself.
  /// </summary>
  public static new string getStaticTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getStaticTypeName();
  }

  public override string getTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getTypeName(swigCPtr);
  }

  public override void renderDebug() {
    ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_renderDebug(swigCPtr);
  }

  /// <summary>
  /// Both load getters override the base versions. getOutputForce and getInputForce below are extra
  /// accessors specific to this type.
  /// </summary>
  public override double getOutputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getOutputLoad(swigCPtr);
  }

  public override double getInputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getInputLoad(swigCPtr);
  }

  public double getOutputForce() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getOutputForce(swigCPtr);
  }

  public double getInputForce() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getInputForce(swigCPtr);
  }

  /// <summary>
  /// Each power getter is a separate native call, so the two values may come from different states
  /// if the simulation advances between calls.
  /// </summary>
  public override double getPowerIn() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getPowerIn(swigCPtr);
  }

  public override double getPowerOut() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getPowerOut(swigCPtr);
  }

  public virtual ixdedor.Vec3 getWorldDirection() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getWorldDirection(swigCPtr);
  }

  /// <summary>
  /// Returns the native type id as an int. This is the kind of value the dimensionType and type
  /// parameters elsewhere take.
  /// </summary>
  public static int getStaticType() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_getStaticType();
  }

  public override bool store(ixdedorStream.StorageStream out_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(out_));
    // Throws any pending native exception instead of returning the store result.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalDimension_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps a native connector between a rotational and a translational dimension, derived from
 * Connector, forwarding its update, compliance, constraint, shaft geometry and persistence calls.
 * A wrapper built with the parameterless constructor owns its native object. createConstraint
 * returns either a non-owning wrapper or null. RotationalTranslationalHolonomicConnector derives
 * from this class and overrides compliance, violation and persistence again.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class RotationalTranslationalConnector : Connector {
  /// <summary>
  /// Pointer of this exact type; Connector holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalTranslationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalTranslationalConnector obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Reference-counted objects are unreferenced once under the lock. An owned object of any other
  /// kind makes Dispose throw before base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native connector owned by this wrapper.
  /// </summary>
  public RotationalTranslationalConnector() : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalTranslationalConnector(), true) {
  }

  /// <summary>
  /// The native boolean is returned as is, with no check for a pending native error.
  /// </summary>
  public override bool postUpdate(double timeStep) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_postUpdate(swigCPtr, timeStep);
  }

  /// <summary>
  /// compliance and damping are updated through ref, and the integer result is cast to
  /// VariableType.
  /// </summary>
  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise the returned wrapper is created without ownership.
  /// </summary>
  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_createConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /// <summary>
  /// setShaftRadius is not virtual while getShaftRadius is, so a managed subclass can change what
  /// the getter reports but not how the setter is forwarded.
  /// </summary>
  public void setShaftRadius(double shaftRadius) {
    ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_setShaftRadius(swigCPtr, shaftRadius);
  }

  public virtual double getShaftRadius() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_getShaftRadius(swigCPtr);
  }

  /// <summary>
  /// Angle and rod position are read from the native object on each call, and nothing is cached in
  /// the wrapper.
  /// </summary>
  public double getShaftAngle() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_getShaftAngle(swigCPtr);
  }

  public double getRodPosition() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_getRodPosition(swigCPtr);
  }

  /// <summary>
  /// Returns the native success flag unless a native error is pending, in which case that error is
  /// thrown.
  /// </summary>
  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalTranslationalConnector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

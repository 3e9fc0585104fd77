/*
 * Wraps a native connector for rotational dimensions, derived from Connector, forwarding
 * constraint creation, compliance and damping calculation, and persistence to the native object.
 * Instances made with the parameterless constructor own their native object. createConstraint
 * hands back either a non-owning wrapper or null.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class RotationalConnector : Connector {
  /// <summary>
  /// Pointer of this exact type, kept apart from the upcast pointer held by Connector.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalConnector obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalConnector_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Dispose runs under a lock. A reference-counted object is unreferenced once, with ownership
  /// cleared first so a second call does nothing. An owned object of any other kind makes Dispose
  /// throw.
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
  /// Allocates a new native connector and owns it, so Dispose decides how it is released.
  /// </summary>
  public RotationalConnector() : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalConnector(), true) {
  }

  /// <summary>
  /// A zero pointer from native code gives null. Otherwise the returned wrapper is created without
  /// ownership.
  /// </summary>
  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.RotationalConnector_createConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  /// <summary>
  /// compliance and damping are passed by reference and may be changed by the native call. The
  /// returned integer is cast to VariableType without a range check, so any value still yields an
  /// enum value.
  /// </summary>
  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    return (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.RotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
  }

  /// <summary>
  /// The success flag is returned unless a native error is pending, in which case that error is
  /// thrown.
  /// </summary>
  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalConnector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalConnector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

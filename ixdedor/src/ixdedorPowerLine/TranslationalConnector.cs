/*
 * Wraps a native connector that derives from Connector. It builds constraint objects, reports
 * compliance and damping for a time step, and stores or restores its state through a
 * StorageStream. The wrapper holds the derived pointer and gives the base the upcast one.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TranslationalConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership follows cMemoryOwn. It is true for the parameterless constructor below and false for
  /// wrappers made around existing pointers.
  /// </summary>
  public TranslationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Disposal follows the shared rule: a referenced object is released once, and an owned
      // non-referenced one throws once after clearing the ownership flag.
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
  /// Allocates a fresh native connector that this wrapper owns.
  /// </summary>
  public TranslationalConnector() : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalConnector(), true) {
  }

  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    // The result is typed as the base PhysicalDimensionMultiBodyConstraintImplementation and does
    // not own the native object. A zero pointer yields null.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_createConstraint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
  }

  public override ixdedor.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The time step goes in by value. The native call writes compliance and damping through the
    // two ref arguments, and its int result is cast to VariableType.
    ixdedor.RegularizationParameters.VariableType ret = (ixdedor.RegularizationParameters.VariableType)ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream out_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(out_));
    // A pending native exception is rethrown before the store result is returned.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalConnector_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

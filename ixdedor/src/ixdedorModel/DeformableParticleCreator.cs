/*
 * Wraps a native step event listener tied to a DeformableMineFace, a GranularBodySystem and an
 * emitter DistributionTable. Its preCollide override forwards each call's argument to native code.
 * Native code reports two totals: the volume created and the summed deformed volume. A swell
 * factor can be set and read back.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class DeformableParticleCreator : ixdedorSDK.StepEventListener {
  /// <summary>
  /// Handle to this listener's own view; StepEventListener holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public DeformableParticleCreator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.DeformableParticleCreator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformableParticleCreator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.DeformableParticleCreator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing the flag before unreference means repeated disposal releases once.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three inputs are passed as native pointers, with null becoming zero; the listener is
  /// owned.
  /// </summary>
  public DeformableParticleCreator(DeformableMineFace mineFace, ixdedor.GranularBodySystem system, ixdedor.Emitter.DistributionTable table) : this(ixdedorModelSWIGPINVOKE.new_DeformableParticleCreator(DeformableMineFace.getCPtr(mineFace), ixdedor.GranularBodySystem.getCPtr(system), ixdedor.Emitter.DistributionTable.getCPtr(table)), true) {
  }

  public override void preCollide(double arg0) {
    // Overrides the StepEventListener hook and passes arg0 straight through.
    ixdedorModelSWIGPINVOKE.DeformableParticleCreator_preCollide(swigCPtr, arg0);
  }

  public double getTotalCreatedVolume() {
    double ret = ixdedorModelSWIGPINVOKE.DeformableParticleCreator_getTotalCreatedVolume(swigCPtr);
    return ret;
  }

  public double getSummedUpDeformedVolume() {
    // A separate total from getTotalCreatedVolume; both are read from native code.
    double ret = ixdedorModelSWIGPINVOKE.DeformableParticleCreator_getSummedUpDeformedVolume(swigCPtr);
    return ret;
  }

  public void setSwellFactor(double swellFactor) {
    // No range check here; the value goes to native code as given.
    ixdedorModelSWIGPINVOKE.DeformableParticleCreator_setSwellFactor(swigCPtr, swellFactor);
  }

  public double getSwellFactor() {
    double ret = ixdedorModelSWIGPINVOKE.DeformableParticleCreator_getSwellFactor(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native sensor operation configured by a name and a ParticleFreezeMode. It reacts to
 * per-particle sensor contacts by forwarding triggerParticleEvent to native code. Construction
 * takes ownership of the native object. Dispose uses unreference for reference-counted objects;
 * otherwise an owning wrapper throws MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

public class MakeParticleKinematicOperation : SensorOperation {
  private HandleRef swigCPtr;

  public MakeParticleKinematicOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.MakeParticleKinematicOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MakeParticleKinematicOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.MakeParticleKinematicOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The mode is passed as its integer value: FREEZE_PARTILCES as 0 and UNFREEZE_PARTICLES as 1.
  /// The shorter overloads leave the mode, and then the name, to the native constructor.
  /// </summary>
  public MakeParticleKinematicOperation(string name, MakeParticleKinematicOperation.ParticleFreezeMode mode) : this(ixdedorControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), (int)mode), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation(string name) : this(ixdedorControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No string is converted here, and no pending-exception check follows.
  /// </summary>
  public MakeParticleKinematicOperation() : this(ixdedorControlSWIGPINVOKE.new_MakeParticleKinematicOperation__SWIG_2(), true) {
  }

  public override void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.MakeParticleKinematicOperation_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    // Rethrows any exception the native callback left pending, after the call returns.
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These implicit values, 0 and 1, are what the constructor casts and sends.
  /// </summary>
  public enum ParticleFreezeMode {
    FREEZE_PARTILCES,
    UNFREEZE_PARTICLES
  }

}

}

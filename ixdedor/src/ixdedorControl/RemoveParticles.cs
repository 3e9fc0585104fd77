namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class RemoveParticles : SensorOperation {
  /// <summary>
  /// Pointer typed as this class; the SensorOperation base keeps the upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  public RemoveParticles(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.RemoveParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveParticles obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.RemoveParticles_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership before releasing turns a repeated Dispose into a no-op.
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the method before base.Dispose for an owned non-referenced object.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public RemoveParticles(string name) : this(ixdedorControlSWIGPINVOKE.new_RemoveParticles__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload uses its own native constructor, so any default name is set
  /// natively.
  /// </summary>
  public RemoveParticles() : this(ixdedorControlSWIGPINVOKE.new_RemoveParticles__SWIG_1(), true) {
  }

  public override void triggerParticleEvent(double arg0, ixdedorSDK.Simulation arg1, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    // Each argument crosses as its native pointer through getCPtr; a pending native exception is
    // rethrown afterwards.
    ixdedorControlSWIGPINVOKE.RemoveParticles_triggerParticleEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

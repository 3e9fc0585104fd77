namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class ReplaceParticleMaterialOperation : SensorOperation {
  /// <summary>
  /// Pointer typed as this class; the SensorOperation base keeps the upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  public ReplaceParticleMaterialOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReplaceParticleMaterialOperation obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ReplaceParticleMaterialOperation_SWIGUpcast(cPtr));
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
        // The throw skips base.Dispose for an owned non-referenced object.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public ReplaceParticleMaterialOperation(string name) : this(ixdedorControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses its own native constructor, so the name and material start with natively chosen values.
  /// </summary>
  public ReplaceParticleMaterialOperation() : this(ixdedorControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Both strings are converted to UTF-8 bytes before the native constructor receives them.
  /// </summary>
  public ReplaceParticleMaterialOperation(string name, string materialName) : this(ixdedorControlSWIGPINVOKE.new_ReplaceParticleMaterialOperation__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(materialName)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
    // Every argument crosses as its native pointer through getCPtr, so a null argument becomes a
    // null pointer natively.
    ixdedorControlSWIGPINVOKE.ReplaceParticleMaterialOperation_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialName(string material) {
    // A failure reported by the native setter is rethrown here as a managed exception.
    ixdedorControlSWIGPINVOKE.ReplaceParticleMaterialOperation_setMaterialName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(material));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMaterialName() {
    // The native name comes back as UTF-8 bytes and is decoded into a managed string.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorControlSWIGPINVOKE.ReplaceParticleMaterialOperation_getMaterialName(swigCPtr));
  }

}

}

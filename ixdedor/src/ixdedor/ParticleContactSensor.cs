/*
 * Wraps a native particle contact sensor so managed code can read and change it. Each constructor
 * gets a native pointer from ixdedorSWIGPINVOKE and keeps it in swigCPtr, and hands the upcast
 * pointer to the ixdedorObject base. Every method forwards to a native entry point with that
 * handle. getGeometry and getSimulation wrap what they return with the ownership flag set to
 * false.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ParticleContactSensor : ixdedorObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the original, so sensor calls use
  /// this type's pointer and inherited calls use the base's.
  /// </summary>
  public ParticleContactSensor(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleContactSensor obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must move together; replacing only swigCPtr would leave inherited calls on the
  /// old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing makes a second Dispose a no-op, and a wrapper over a
  /// zero handle releases nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation here is swallowed so that base.Dispose still runs.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public ParticleContactSensor() : this(ixdedorSWIGPINVOKE.new_ParticleContactSensor__SWIG_0(), true) {
  }

  public ParticleContactSensor(ixdedorCollide.Geometry geometry) : this(ixdedorSWIGPINVOKE.new_ParticleContactSensor__SWIG_1(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorSWIGPINVOKE.ParticleContactSensor_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensor_getGeometry__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensor_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public virtual void contactCallback(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData) {
    ixdedorSWIGPINVOKE.ParticleContactSensor_contactCallback(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData));
    // Errors raised natively during the call are stored as pending and rethrown here as managed
    // exceptions.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

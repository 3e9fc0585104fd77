/*
 * Wraps a native sensor operation that holds a color and a mix-colors flag and receives particle
 * contact events through triggerParticleEvent. Four constructors map one-to-one onto four native
 * overloads, taking a name, a color and a mix flag and dropping trailing arguments in turn. The
 * overloads that take a name check for a pending native exception, while the argument-free one
 * does not. The color and the mix flag can be read back, and the mix flag can be changed later.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class ColorParticles : SensorOperation {
  private HandleRef swigCPtr;

  public ColorParticles(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ColorParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ColorParticles_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Owned non-referenced instances cannot be destroyed from here, so disposal throws after
          // clearing ownership and skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name travels as UTF-8 bytes, and color is passed straight through as an ixdedor.Vec3.
  /// </summary>
  public ColorParticles(string name, ixdedor.Vec3 color, bool mixColors) : this(ixdedorControlSWIGPINVOKE.new_ColorParticles__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), color, mixColors), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles(string name, ixdedor.Vec3 color) : this(ixdedorControlSWIGPINVOKE.new_ColorParticles__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), color), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads leave the omitted values to the native constructor.
  /// </summary>
  public ColorParticles(string name) : this(ixdedorControlSWIGPINVOKE.new_ColorParticles__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles() : this(ixdedorControlSWIGPINVOKE.new_ColorParticles__SWIG_3(), true) {
  }

  public override void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
    // The contact, particle and geometry data arrive as opaque pointer wrappers and are passed
    // back unchanged as native pointers. A pending native exception is rethrown afterwards.
    ixdedorControlSWIGPINVOKE.ColorParticles_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMixColors() {
    return ixdedorControlSWIGPINVOKE.ColorParticles_getEnableMixColors(swigCPtr);
  }

  /// <summary>
  /// Changes only the mix flag; the color set at construction has no setter here.
  /// </summary>
  public void setEnableMixColors(bool mixColors) {
    ixdedorControlSWIGPINVOKE.ColorParticles_setEnableMixColors(swigCPtr, mixColors);
  }

  public ixdedor.Vec3 getColor() {
    // Returns the color as an ixdedor.Vec3 value from the native getter.
    return ixdedorControlSWIGPINVOKE.ColorParticles_getColor(swigCPtr);
  }

}

}

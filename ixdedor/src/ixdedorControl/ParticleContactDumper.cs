/*
 * Wraps a native sensor operation that dumps particle contacts, so managed code can create it,
 * give it a file path and pass it particle contact events. The wrapper keeps a pointer to the
 * native object and forwards calls through ixdedorControlSWIGPINVOKE. The SensorOperation base
 * holds the same object through its upcast pointer. Native calls that can fail are followed by a
 * check that rethrows any pending native exception in managed code. Disposal either drops a
 * reference on the native object or, for an owned non-referenced object, throws.
 */
namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class ParticleContactDumper : SensorOperation {
  /// <summary>
  /// Pointer to the native object typed as this class; HandleRef keeps this wrapper reachable for
  /// the duration of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it. The base
  /// gets the pointer converted to the base type, which need not equal cPtr, so both pointers are
  /// kept.
  /// </summary>
  public ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleContactDumper obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both the derived and the upcast base pointer are replaced together, so they keep naming the
  /// same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, and clearing swigCMemOwn before
    // the release makes any later call skip the release.
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation while dropping the reference is swallowed, so disposal still
            // reaches base.Dispose.
            this.unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // On this path the exception leaves the method, so base.Dispose is not reached.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, and true makes this wrapper the owner of the new native
  /// object.
  /// </summary>
  public ParticleContactDumper(string name) : this(ixdedorControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(ixdedorControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
  }

  /// <summary>
  /// samplingStride and exportOnce go to the native constructor unchanged; the shorter overloads
  /// call separate native constructors, so their defaults are chosen natively.
  /// </summary>
  public ParticleContactDumper(string name, string filepath, uint samplingStride, bool exportOnce) : this(ixdedorControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(filepath), samplingStride, exportOnce), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath, uint samplingStride) : this(ixdedorControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_3(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(filepath), samplingStride), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath) : this(ixdedorControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_4(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(filepath)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createFileName(string filePath) {
    ixdedorControlSWIGPINVOKE.ParticleContactDumper_createFileName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filePath));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string generateDateStamp() {
    // The native date stamp arrives as UTF-8 bytes and is converted to a managed string.
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorControlSWIGPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr));
  }

  public override void triggerParticleEvent(double t, ixdedorSDK.Simulation arg1, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    // Each argument is passed as its native pointer through getCPtr, so a null argument reaches
    // native code as a null pointer.
    ixdedorControlSWIGPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Name getFilePath() {
    // The Name is created with ownership false, so disposing it does not release the native path
    // storage.
    return new ixdedor.Name(ixdedorControlSWIGPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
  }

  public override void update(double t) {
    ixdedorControlSWIGPINVOKE.ParticleContactDumper_update(swigCPtr, t);
  }

  public override void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.ParticleContactDumper_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}

}

/*
 * Wraps a native sensor operation built from a name and a journal path, with an optional start
 * time, start material and target offset frame. It forwards to native code the operation callbacks
 * that an EventSensor drives. Constructors encode strings as UTF-8 and take ownership of the new
 * native object. They then rethrow any exception the native constructor left pending. Dispose
 * releases a reference-counted object through unreference; otherwise an owning wrapper throws
 * MethodAccessException.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

public class LoadParticleJournalOperation : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps its own pointer for its native calls.
  /// </summary>
  public LoadParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LoadParticleJournalOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_SWIGUpcast(cPtr));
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
          // The flag is cleared before throwing, so repeating Dispose does not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors drop trailing parameters one at a time. Each omitted value is left to
  /// the native constructor picked by the suffix.
  /// </summary>
  public LoadParticleJournalOperation(string name, string journalPath, double startAfter, ixdedor.Material startMaterial, ixdedor.Frame targetOffsetFrame) : this(ixdedorControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), startAfter, ixdedor.Material.getCPtr(startMaterial), ixdedor.Frame.getCPtr(targetOffsetFrame)), true) {
    // This check runs only after the chained constructor has stored the pointer with ownership.
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoadParticleJournalOperation(string name, string journalPath, double startAfter, ixdedor.Material startMaterial) : this(ixdedorControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), startAfter, ixdedor.Material.getCPtr(startMaterial)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoadParticleJournalOperation(string name, string journalPath, double startAfter) : this(ixdedorControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), startAfter), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoadParticleJournalOperation(string name, string journalPath) : this(ixdedorControlSWIGPINVOKE.new_LoadParticleJournalOperation__SWIG_3(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each override passes its arguments as native pointers, and null arguments become zero handles
  /// through getCPtr.
  /// </summary>
  public override void addNotification(EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  public override void triggerEvent(double arg0, ixdedorSDK.Simulation arg1, ixdedorCollide.GeometryContact arg2, EventSensor arg3) {
    ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_triggerEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), ixdedorCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  /// <summary>
  /// Of the four overrides, only this callback checks for a pending native exception after the
  /// call.
  /// </summary>
  public override void triggerParticleEvent(double arg0, ixdedorSDK.Simulation arg1, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_ixdedor__Physics__ParticleData arg3, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.LoadParticleJournalOperation_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

}

}

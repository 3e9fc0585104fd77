namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class RecordParticleJournalOperation : BaseRecordParticleJournalOperation {
  /// <summary>
  /// Pointer typed as this class, kept apart from the upcast pointer held by
  /// BaseRecordParticleJournalOperation.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; wrappers built by
  /// fromSerializable pass false.
  /// </summary>
  public RecordParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(RecordParticleJournalOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced object is released by dropping one reference under the lock; clearing
      // swigCMemOwn first turns any later Dispose into a no-op.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the method, so base.Dispose is not reached for an owned non-referenced
        // object.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// sourceOffset is passed as the pointer of its native Frame. The shorter overloads call
  /// different native constructors, so their missing arguments are defaulted natively.
  /// </summary>
  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact, ixdedor.Frame sourceOffset) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact, ixdedor.Frame.getCPtr(sourceOffset)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleJournalOperation(string name, string journalPath, bool shouldAttachJournalOnContact) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), shouldAttachJournalOnContact), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleJournalOperation(string name, string journalPath) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleJournalOperation__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(EventSensor sensor) {
    // Registration with the sensor takes place on the native side, through the sensor's native
    // pointer.
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  public override void triggerEvent(double arg0, ixdedorSDK.Simulation arg1, ixdedorCollide.GeometryContact arg2, EventSensor arg3) {
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), ixdedorCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  public override void triggerParticleEvent(double arg0, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_ixdedor__Physics__ParticleData arg3, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    // Only this event forwarder checks for a pending native exception afterwards, so a native
    // failure here surfaces as a managed exception.
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

  public static RecordParticleJournalOperation fromSerializable(ixdedor.Serializable obj) {
    // A zero result yields null. A non-zero one is wrapped without ownership, so disposing the
    // returned object leaves the native object alive.
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new RecordParticleJournalOperation(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_asSerializable(swigCPtr);
    // The Serializable view is a non-owning second handle on the same native object.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The Uuid wrapper owns its native value (true) and releases it on its own disposal,
    // independently of this operation.
    return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // Passes the Uuid's native pointer; a failure reported natively is rethrown here.
    ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    // Reads back the native flag written by setEnableSerialization.
    return ixdedorControlSWIGPINVOKE.RecordParticleJournalOperation_getEnableSerialization(swigCPtr);
  }

}

}

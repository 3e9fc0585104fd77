namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class RecordParticleShapshotJournalOperation : BaseRecordParticleJournalOperation {
  /// <summary>
  /// Pointer typed as this class, kept apart from the upcast pointer held by
  /// BaseRecordParticleJournalOperation.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; fromSerializable passes false.
  /// </summary>
  public RecordParticleShapshotJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RecordParticleShapshotJournalOperation obj) {
    // Null maps to a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced object is released by dropping one reference under the lock; clearing
      // swigCMemOwn first turns a repeated Dispose into a no-op.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation while dropping the reference is swallowed, so base.Dispose still
            // runs.
            this.unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the method, so base.Dispose is skipped for an owned non-referenced
        // object.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// snapShotTime is passed unchanged and sourceOffset as its native Frame pointer. The shorter
  /// overloads call separate native constructors, so their defaults are chosen natively.
  /// </summary>
  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime, ixdedor.Frame sourceOffset) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), snapShotTime, ixdedor.Frame.getCPtr(sourceOffset)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleShapshotJournalOperation(string name, string journalPath, double snapShotTime) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), snapShotTime), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RecordParticleShapshotJournalOperation(string name, string journalPath) : this(ixdedorControlSWIGPINVOKE.new_RecordParticleShapshotJournalOperation__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void update(double arg0) {
    // The time value goes straight to the native object, and no pending-exception check follows
    // this call.
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_update(swigCPtr, arg0);
  }

  public override void addNotification(EventSensor sensor) {
    // Registration with the sensor takes place natively, through the sensor's native pointer.
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  public override void triggerEvent(double arg0, ixdedorSDK.Simulation arg1, ixdedorCollide.GeometryContact arg2, EventSensor arg3) {
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), ixdedorCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  public override void triggerParticleEvent(double arg0, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_ixdedor__Physics__ParticleData arg3, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    // This is the only event forwarder followed by a pending-exception check, so a native failure
    // here becomes a managed exception.
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_triggerParticleEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
  }

  public static RecordParticleShapshotJournalOperation fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    // A zero result yields null. Otherwise the wrapper does not own the native object, so
    // disposing it leaves the object alive.
    return (cPtr == IntPtr.Zero) ? null : new RecordParticleShapshotJournalOperation(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_asSerializable(swigCPtr);
    // The Serializable view is a non-owning handle on this same native object.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The returned Uuid owns its native value (true) and is released when that wrapper is
    // disposed.
    return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // Passes the Uuid's native pointer, and any failure reported natively is rethrown here.
    ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    // Reads back the native flag written by setEnableSerialization.
    return ixdedorControlSWIGPINVOKE.RecordParticleShapshotJournalOperation_getEnableSerialization(swigCPtr);
  }

}

}

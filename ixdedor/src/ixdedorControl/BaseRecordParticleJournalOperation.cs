/*
 * Wraps a native sensor operation, reached through a pointer, so managed code can create it with a
 * name and a journal path, forward simulation callbacks to it, and read or set its serialization
 * identity. Each call passes swigCPtr, the native pointer for this class level, to an
 * ixdedorControlSWIGPINVOKE entry point. The SensorOperation base holds the same object's pointer
 * after the upcast conversion. Calls that the native side can fail check SWIGPendingException
 * right after returning and rethrow the exception on the managed side. Disposal either drops a
 * reference or refuses to destroy the native object, depending on isReferencedClass.
 */
namespace ixdedorControl {

using System;
using System.Runtime.InteropServices;

public class BaseRecordParticleJournalOperation : SensorOperation {
  /// <summary>
  /// Native pointer for this class level; HandleRef keeps this wrapper from being collected while a
  /// native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether disposal may release it. The
  /// base receives the pointer converted by the upcast call, so each class level holds a pointer of
  /// its own type.
  /// </summary>
  public BaseRecordParticleJournalOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BaseRecordParticleJournalOperation obj) {
    // A null wrapper maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points both levels at a new native object: this level keeps cPtr as it is, and the base
  /// gets the upcast form, which keeps the two in step.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_SWIGUpcast(cPtr));
  }


  /// <summary>
  /// Runs under a lock on this object, so concurrent disposal cannot release the native object
  /// twice. The ownership flag is cleared before acting, so a repeat call or the finalizer finds
  /// nothing left to do.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // A reference-counted object is released by dropping this wrapper's reference; an
            // access violation raised during that is swallowed.
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For a non-referenced object that it owns, disposal throws here after clearing
          // ownership, so base.Dispose below is skipped on this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both strings are passed as UTF-8 byte arrays, and sourceOffset goes in as its native pointer,
  /// which is null when sourceOffset is null. A pending native exception is rethrown once the
  /// wrapper exists.
  /// </summary>
  public BaseRecordParticleJournalOperation(string name, string journalPath, ixdedor.Frame sourceOffset) : this(ixdedorControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath), ixdedor.Frame.getCPtr(sourceOffset)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above but without a source offset, using a separate native overload.
  /// </summary>
  public BaseRecordParticleJournalOperation(string name, string journalPath) : this(ixdedorControlSWIGPINVOKE.new_BaseRecordParticleJournalOperation__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), ixdedor.ixdedorSWIG.StringToUtf8Bytes(journalPath)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void update(double arg0) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_update(swigCPtr, arg0);
  }

  public override void addNotification(EventSensor sensor) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Each argument is passed as its native pointer, and a null argument becomes a null pointer.
  /// </summary>
  public override void triggerEvent(double arg0, ixdedorSDK.Simulation arg1, ixdedorCollide.GeometryContact arg2, EventSensor arg3) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), ixdedorCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
  }

  public override void triggerParticleEvent(double arg0, ixdedorSDK.Simulation arg1, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_ixdedor__Physics__ParticleData arg3, SWIGTYPE_p_ixdedor__Physics__GeometryData arg4, EventSensor arg5) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_triggerParticleEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    // Only this callback checks for a pending native exception afterwards; the other overrides
    // return without checking.
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(ixdedorSDK.Simulation arg0, EventSensor arg1) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(arg0), EventSensor.getCPtr(arg1));
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer. Otherwise the wrapper does not own
  /// the object, so disposing it leaves the native object alive.
  /// </summary>
  public static BaseRecordParticleJournalOperation fromSerializable(ixdedor.Serializable obj) {
    global::System.IntPtr cPtr = ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == global::System.IntPtr.Zero) ? null : new BaseRecordParticleJournalOperation(cPtr, false);
  }

  /// <summary>
  /// Gives a non-owning view of the same object as Serializable, or null for a zero pointer.
  /// </summary>
  public ixdedor.Serializable asSerializable() {
    global::System.IntPtr cPtr = ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_asSerializable(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The returned Uuid wrapper is marked as owning its native object, unlike the views from
    // asSerializable and fromSerializable.
    return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // Rethrows any exception that the native setter left pending.
    ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorControlSWIGPINVOKE.BaseRecordParticleJournalOperation_getEnableSerialization(swigCPtr);
  }

}

}

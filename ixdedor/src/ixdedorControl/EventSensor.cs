/*
 * Wraps a native event sensor in a managed step-event listener. Each method forwards through
 * ixdedorControlSWIGPINVOKE using the handle in swigCPtr. Wrappers for returned native objects are
 * built either owning or non-owning, depending on the call. The base class holds an upcast pointer
 * to the same native object, so ReconfigureSwigPointer must update both pointers together. String
 * arguments are encoded as UTF-8, and any exception the native call leaves pending is then
 * rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

public class EventSensor : ixdedorSDK.StepEventListener {
  /// <summary>
  /// Handle to the native object as this class's type, separate from the upcast pointer in the
  /// base. The HandleRef also keeps this wrapper alive while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by EventSensor_SWIGUpcast, and this class keeps the
  /// unconverted one, so each level calls native code with the type it expects. cMemoryOwn decides
  /// whether Dispose may release the native object.
  /// </summary>
  public EventSensor(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.EventSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EventSensor obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer rather than this
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both pointers in step; changing only one would aim base-class calls and EventSensor
  /// calls at different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.EventSensor_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a second Dispose finds swigCMemOwn false and
          // leaves the native object alone.
          swigCMemOwn = false;
          try {
            // An access violation here is swallowed so that Dispose still reaches base.Dispose.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        // A class that is not reference-counted cannot be released from here. The flag is cleared
        // and MethodAccessException is thrown, which skips base.Dispose for this call.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor creates a new native sensor and owns it. The overloads differ only in whether
  /// a geometry and a priority are passed.
  /// </summary>
  public EventSensor() : this(ixdedorControlSWIGPINVOKE.new_EventSensor__SWIG_0(), true) {
  }

  public EventSensor(int priority) : this(ixdedorControlSWIGPINVOKE.new_EventSensor__SWIG_1(priority), true) {
  }

  public EventSensor(ixdedorCollide.Geometry geometry) : this(ixdedorControlSWIGPINVOKE.new_EventSensor__SWIG_2(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
  }

  public EventSensor(ixdedorCollide.Geometry geometry, int priority) : this(ixdedorControlSWIGPINVOKE.new_EventSensor__SWIG_3(ixdedorCollide.Geometry.getCPtr(geometry), priority), true) {
  }

  public void addGroup(string group) {
    // The native call is followed by a pending-exception check; the uint overloads call native
    // code without one.
    ixdedorControlSWIGPINVOKE.EventSensor_addGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    ixdedorControlSWIGPINVOKE.EventSensor_addGroup__SWIG_1(swigCPtr, group);
  }

  public void removeGroup(string group) {
    ixdedorControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    ixdedorControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_1(swigCPtr, group);
  }

  public void removeAllGroups() {
    ixdedorControlSWIGPINVOKE.EventSensor_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(string group) {
    bool ret = ixdedorControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    return ixdedorControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_1(swigCPtr, group);
  }

  /// <summary>
  /// Returns the native result unchanged. The overload without priority uses a separate native
  /// entry point, so its priority is chosen natively.
  /// </summary>
  public bool addSensorEvent(SensorEvent sEvent, int priority) {
    return ixdedorControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_0(swigCPtr, SensorEvent.getCPtr(sEvent), priority);
  }

  public bool addSensorEvent(SensorEvent sEvent) {
    return ixdedorControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_1(swigCPtr, SensorEvent.getCPtr(sEvent));
  }

  public bool removeSensorEvent(SensorEvent sEvent) {
    return ixdedorControlSWIGPINVOKE.EventSensor_removeSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
  }

  public bool containsSensorEvent(SensorEvent sEvent) {
    return ixdedorControlSWIGPINVOKE.EventSensor_containsSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t getSensorEvents() {
    // The returned wrapper owns the native vector (true), unlike the non-owning result of
    // getGeometry.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t(ixdedorControlSWIGPINVOKE.EventSensor_getSensorEvents(swigCPtr), true);
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorControlSWIGPINVOKE.EventSensor_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getGeometry() {
    // A zero pointer maps to null. Otherwise the Geometry wrapper does not own the geometry, so
    // disposing it leaves the sensor's geometry intact.
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensor_getGeometry__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public void setTriggerFlag(int flag) {
    ixdedorControlSWIGPINVOKE.EventSensor_setTriggerFlag(swigCPtr, flag);
  }

  public int getTriggerFlag() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getTriggerFlag(swigCPtr);
  }

  public void setCollisionMask(int mask) {
    ixdedorControlSWIGPINVOKE.EventSensor_setCollisionMask(swigCPtr, mask);
  }

  public int getCollisionMask() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getCollisionMask(swigCPtr);
  }

  public bool isForbiddenGeometry(ixdedorCollide.Geometry geom) {
    return ixdedorControlSWIGPINVOKE.EventSensor_isForbiddenGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geom));
  }

  public bool isForbiddenParticle(uint particle) {
    return ixdedorControlSWIGPINVOKE.EventSensor_isForbiddenParticle(swigCPtr, particle);
  }

  public void setEnableBlocker(bool isBlocker) {
    ixdedorControlSWIGPINVOKE.EventSensor_setEnableBlocker(swigCPtr, isBlocker);
  }

  public bool getEnableBlocker() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getEnableBlocker(swigCPtr);
  }

  /// <summary>
  /// The stage callbacks override the listener's methods and forward the simulation time unchanged.
  /// </summary>
  public override void preCollide(double time) {
    ixdedorControlSWIGPINVOKE.EventSensor_preCollide(swigCPtr, time);
  }

  public override void pre(double time) {
    ixdedorControlSWIGPINVOKE.EventSensor_pre(swigCPtr, time);
  }

  public override void post(double time) {
    ixdedorControlSWIGPINVOKE.EventSensor_post(swigCPtr, time);
  }

  public override void last(double time) {
    ixdedorControlSWIGPINVOKE.EventSensor_last(swigCPtr, time);
  }

  public override void addNotification() {
    ixdedorControlSWIGPINVOKE.EventSensor_addNotification(swigCPtr);
  }

  public override void removeNotification() {
    ixdedorControlSWIGPINVOKE.EventSensor_removeNotification(swigCPtr);
  }

  public ixdedorCollide.ParticlePairContactVector getParticlePairContactsInSensor() {
    // Non-owning wrapper, whereas the particle id vectors below are returned as owning wrappers.
    return new ixdedorCollide.ParticlePairContactVector(ixdedorControlSWIGPINVOKE.EventSensor_getParticlePairContactsInSensor(swigCPtr), false);
  }

  public ixdedor.UInt32Vector getContactingParticleIds() {
    return new ixdedor.UInt32Vector(ixdedorControlSWIGPINVOKE.EventSensor_getContactingParticleIds(swigCPtr), true);
  }

  public ixdedor.UInt32Vector getParticlesInsideSensor() {
    return new ixdedor.UInt32Vector(ixdedorControlSWIGPINVOKE.EventSensor_getParticlesInsideSensor(swigCPtr), true);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t getRigidBodiesInsideSensor(bool onlyRigidBodyDEM) {
    return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(ixdedorControlSWIGPINVOKE.EventSensor_getRigidBodiesInsideSensor__SWIG_0(swigCPtr, onlyRigidBodyDEM), true);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t getRigidBodiesInsideSensor() {
    return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(ixdedorControlSWIGPINVOKE.EventSensor_getRigidBodiesInsideSensor__SWIG_1(swigCPtr), true);
  }

  public double getNumParticlesInSensor() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getNumParticlesInSensor(swigCPtr);
  }

  public double getNumParticleParticleContactsInSensor() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getNumParticleParticleContactsInSensor(swigCPtr);
  }

  public SensorEvent getSensorEvent(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensor_getSensorEvent(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    // The wrapper is built before the pending-exception check, so a native failure still throws
    // after a wrapper was created.
    SensorEvent ret = (cPtr == IntPtr.Zero) ? null : new SensorEvent(cPtr, false);
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOnlyReference() {
    return ixdedorControlSWIGPINVOKE.EventSensor_hasOnlyReference(swigCPtr);
  }

  public void setRealDummyMethod(double arg0) {
    ixdedorControlSWIGPINVOKE.EventSensor_setRealDummyMethod(swigCPtr, arg0);
  }

  /// <summary>
  /// The setter passes only the native pointer of value. The getter wraps the current list without
  /// ownership, or returns null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t m_sensorEventList {
    set {
      ixdedorControlSWIGPINVOKE.EventSensor_m_sensorEventList_set(swigCPtr, SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensor_m_sensorEventList_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t(cPtr, false);
    } 
  }

  public static EventSensor fromSerializable(ixdedor.Serializable obj) {
    // Returns a non-owning EventSensor, or null when the native conversion yields zero; disposing
    // the result leaves the object alive.
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensor_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new EventSensor(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensor_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.EventSensor_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorControlSWIGPINVOKE.EventSensor_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorControlSWIGPINVOKE.EventSensor_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorControlSWIGPINVOKE.EventSensor_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// No explicit values are given, so these are 0, 1 and 2 in declaration order.
  /// </summary>
  public enum TriggerEventStages {
    SENSOR_PRE_STEP,
    SENSOR_POST_STEP,
    SENSOR_LAST_STEP
  }

}

}

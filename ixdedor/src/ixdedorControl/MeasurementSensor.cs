/*
 * Extends the event sensor with native measurements of particle and rigid-body mass, mass flow,
 * volume and packing fraction. It also adds a data filter set by a period and a sampling time.
 * Each getter and setter forwards through this class's own handle, while EventSensor keeps an
 * upcast pointer to the same object. MeasurementState selects the measured quantities. The
 * serialization and identity methods are redeclared so they call MeasurementSensor entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

public class MeasurementSensor : EventSensor {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and EventSensor upcasts again for its own base.
  /// </summary>
  public MeasurementSensor(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.MeasurementSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeasurementSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.MeasurementSensor_SWIGUpcast(cPtr));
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
          // The flag is cleared before throwing, so a repeat Dispose does not throw again;
          // base.Dispose is skipped for this call.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor owns a new native sensor. Geometry and priority are optional in the same
  /// combinations as in EventSensor.
  /// </summary>
  public MeasurementSensor() : this(ixdedorControlSWIGPINVOKE.new_MeasurementSensor__SWIG_0(), true) {
  }

  public MeasurementSensor(int priority) : this(ixdedorControlSWIGPINVOKE.new_MeasurementSensor__SWIG_1(priority), true) {
  }

  public MeasurementSensor(ixdedorCollide.Geometry geom) : this(ixdedorControlSWIGPINVOKE.new_MeasurementSensor__SWIG_2(ixdedorCollide.Geometry.getCPtr(geom)), true) {
  }

  public MeasurementSensor(ixdedorCollide.Geometry geom, int priority) : this(ixdedorControlSWIGPINVOKE.new_MeasurementSensor__SWIG_3(ixdedorCollide.Geometry.getCPtr(geom), priority), true) {
  }

  public void setMeasurementState(MeasurementSensor.MeasurementState state) {
    // The enum is sent as its integer. Because the members are distinct bits, MASS | VOLUME is
    // sent as 1 | 4 = 5.
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setMeasurementState(swigCPtr, (int)state);
  }

  public MeasurementSensor.MeasurementState getMeasurementState() {
    // The integer is cast back without validation, so a value with no named member, such as 3,
    // comes back as that number.
    return (MeasurementSensor.MeasurementState)ixdedorControlSWIGPINVOKE.MeasurementSensor_getMeasurementState(swigCPtr);
  }

  public double getTotalParticleMassFlow() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMassFlow(swigCPtr);
  }

  public double getTotalParticleMass() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMass(swigCPtr);
  }

  public double getTotalParticleVolume() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalParticleVolume(swigCPtr);
  }

  public double getParticlePackingFraction() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getParticlePackingFraction(swigCPtr);
  }

  public double getTotalRigidBodyMass() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyMass(swigCPtr);
  }

  public double getTotalRigidBodyMassFlow() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyMassFlow(swigCPtr);
  }

  public double getTotalRigidBodyVolume() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyVolume(swigCPtr);
  }

  public double getTotalRigidBodyPackingFraction() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyPackingFraction(swigCPtr);
  }

  public void setEnableDataFilter(bool enable) {
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setEnableDataFilter(swigCPtr, enable);
  }

  public bool getEnableDataFilter() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getEnableDataFilter(swigCPtr);
  }

  /// <summary>
  /// Forwarded unchanged, with no range check here.
  /// </summary>
  public void setFilterPeriodTime(double periodTime) {
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setFilterPeriodTime(swigCPtr, periodTime);
  }

  public double getFilterPeriodTime() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getFilterPeriodTime(swigCPtr);
  }

  public void setFilterSamplingTime(double samplingTime) {
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setFilterSamplingTime(swigCPtr, samplingTime);
  }

  public double getFilterSamplingTime() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getFilterSamplingTime(swigCPtr);
  }

  /// <summary>
  /// Static, so it hides EventSensor.fromSerializable; the class name used decides which runs. The
  /// result is a non-owning wrapper or null.
  /// </summary>
  public static MeasurementSensor fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.MeasurementSensor_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new MeasurementSensor(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.MeasurementSensor_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// These identity and serialization methods are not virtual and hide the EventSensor ones. A
  /// MeasurementSensor held in an EventSensor variable therefore calls the EventSensor entry
  /// points.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.MeasurementSensor_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getIndex(swigCPtr);
  }

  public string getClassName() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorControlSWIGPINVOKE.MeasurementSensor_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorControlSWIGPINVOKE.MeasurementSensor_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// ALL is 7, which equals MASS | MASSFLOW | VOLUME (1 | 2 | 4).
  /// </summary>
  public enum MeasurementState {
    MASS = 1,
    MASSFLOW = 2,
    VOLUME = 4,
    ALL = 7
  }

}

}

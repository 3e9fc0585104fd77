/*
 * Extends SensorEvent with serialization identity. Its event hooks call SensorOperation_* entry
 * points with this level's address, and the remaining methods read or set a Uuid, an index, a
 * class name and a serialization flag on the native object. fromSerializable and asSerializable
 * convert between this type and ixdedor.Serializable without taking ownership.
 * SetVelocityOperation derives from it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SensorOperation : SensorEvent
    {
        /// <summary>
        /// Native address as the SensorOperation entry points expect it; SensorEvent keeps the
        /// upcast one.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The pointer passes through SensorOperation_SWIGUpcast before SensorEvent's constructor
        /// upcasts it again for ixdedor.Referenced.
        /// </summary>
        public SensorOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SensorOperation_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SensorOperation obj)
        { 
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            else
            {
                return new HandleRef(null,IntPtr.Zero);
            }
        }
        /// <summary>
        /// Keeps both stored addresses consistent: this level takes cPtr, and SensorEvent gets the
        /// upcast form and passes its own upcast further down.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SensorOperation_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Trace for an object from the parameterless constructor: swigCMemOwn starts true, this
        /// level clears it and calls unreference(), and then SensorEvent.Dispose finds it false and
        /// only passes on to ixdedor.Referenced.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        try
                        {
                            unreference();
                        }
                        catch (System.AccessViolationException )
                        {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    throw new MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The name is converted to UTF-8 for the native constructor, and any error the native side
        /// recorded is rethrown once the wrapper is built.
        /// </summary>
        public SensorOperation(string name) : this(ixdedorControlSWIGPINVOKE.new_SensorOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true)
        {
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public SensorOperation() : this(ixdedorControlSWIGPINVOKE.new_SensorOperation__SWIG_1(), true) {
        }

        /// <summary>
        /// Calls SensorOperation_triggerEvent with this level's address, so the SensorEvent entry
        /// point is not used for instances of this type.
        /// </summary>
        public override void triggerEvent(double t, ixdedorSDK.Simulation simulation, ixdedorCollide.GeometryContact cd, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorOperation_triggerEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
        }

        /// <summary>
        /// Rethrows a pending native error after the particle trigger, like the base version.
        /// </summary>
        public override void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorOperation_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorOperation_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
        }

        public override void addNotification(EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
        }

        /// <summary>
        /// Even when the object is reached as a SensorEvent, virtual dispatch routes update here.
        /// </summary>
        public override void update(double t) {
            ixdedorControlSWIGPINVOKE.SensorOperation_update(swigCPtr, t);
        }

        /// <summary>
        /// Returns null when the native conversion yields a zero pointer. Otherwise it returns a
        /// wrapper built with cMemoryOwn false, so disposing it does not release the native object.
        /// </summary>
        public static SensorOperation fromSerializable(ixdedor.Serializable obj) {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SensorOperation_fromSerializable(ixdedor.Serializable.getCPtr(obj));
            return (cPtr == IntPtr.Zero) ? null : new SensorOperation(cPtr, false);
        }

        /// <summary>
        /// The Serializable view is created without ownership and is a new wrapper on each call.
        /// </summary>
        public ixdedor.Serializable asSerializable() {
            IntPtr cPtr = ixdedorControlSWIGPINVOKE.SensorOperation_asSerializable(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
        }

        /// <summary>
        /// Each call builds a new Uuid wrapper that owns the returned native value (true).
        /// </summary>
        public ixdedor.Uuid getUuid() {
            return new ixdedor.Uuid(ixdedorControlSWIGPINVOKE.SensorOperation_getUuid(swigCPtr), true);
        }

        public uint getIndex() {
            return ixdedorControlSWIGPINVOKE.SensorOperation_getIndex(swigCPtr);
        }

        /// <summary>
        /// The string is marshalled directly, not through the UTF-8 helpers that getName uses.
        /// </summary>
        public string getClassName() {
            return ixdedorControlSWIGPINVOKE.SensorOperation_getClassName(swigCPtr);
        }

        /// <summary>
        /// Sets the native serialization flag that getEnableSerialization reads back.
        /// </summary>
        public void setEnableSerialization(bool flag) {
            ixdedorControlSWIGPINVOKE.SensorOperation_setEnableSerialization(swigCPtr, flag);
        }

        /// <summary>
        /// A null uuid becomes a zero pointer through getCPtr, and a native error from the setter
        /// is rethrown here.
        /// </summary>
        public void setUuid(ixdedor.Uuid uuid) {
            ixdedorControlSWIGPINVOKE.SensorOperation_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool getEnableSerialization() {
            return ixdedorControlSWIGPINVOKE.SensorOperation_getEnableSerialization(swigCPtr);
        }

    }
}

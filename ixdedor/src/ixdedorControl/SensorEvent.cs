/*
 * Wraps a native sensor event derived from ixdedor.Referenced and forwards each call to an
 * ixdedorControlSWIGPINVOKE entry point with this level's native address. The trigger,
 * postContactHandling, addNotification and update methods are virtual, and SensorOperation
 * overrides them to reach its own entry points. Objects made by the public constructors own their
 * native side, and Dispose releases it through unreference() before passing on to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SensorEvent : ixdedor.Referenced
    {
        /// <summary>
        /// This level's own native address, kept apart from the upcast copy held by
        /// ixdedor.Referenced.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn tells disposal whether to release the native object. The base gets the
        /// address converted by SensorEvent_SWIGUpcast.
        /// </summary>
        public SensorEvent(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SensorEvent_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SensorEvent obj)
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
        /// Hides rather than overrides, so a call through a base-typed reference updates only the
        /// base address. Here this level is updated first, then the base with the upcast pointer.
        /// </summary>
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SensorEvent_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Under the lock, the shared ownership flag is cleared before unreference(). Later levels
        /// of the Dispose chain then see it as false and do not release again.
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
        /// The name is sent as UTF-8 bytes. If native construction records an error, Pending is set
        /// and Retrieve rethrows it here, after the wrapper already exists.
        /// </summary>
        public SensorEvent(string name) : this(ixdedorControlSWIGPINVOKE.new_SensorEvent__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true)
        {
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds and owns a native event with no name argument.
        /// </summary>
        public SensorEvent() : this(ixdedorControlSWIGPINVOKE.new_SensorEvent__SWIG_1(), true) {
        }

        /// <summary>
        /// The native side returns UTF-8 bytes, which are decoded here into a string.
        /// </summary>
        public string getName() {
            return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorControlSWIGPINVOKE.SensorEvent_getName(swigCPtr));
        }

        /// <summary>
        /// Each argument goes through its getCPtr, so a null simulation, contact or sensor reaches
        /// native code as a zero pointer. Unlike triggerParticleEvent, this call does not check for
        /// a pending native exception.
        /// </summary>
        public virtual void triggerEvent(double t, ixdedorSDK.Simulation simulation, ixdedorCollide.GeometryContact cd, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorEvent_triggerEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
        }

        public virtual void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorEvent_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
            // A native error raised during the particle trigger is rethrown here as a managed
            // exception.
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void postContactHandling(ixdedorSDK.Simulation simulation, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorEvent_postContactHandling(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
        }

        /// <summary>
        /// A null sensor is passed on as a zero pointer, not rejected.
        /// </summary>
        public virtual void addNotification(EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SensorEvent_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
        }

        /// <summary>
        /// t is forwarded unchanged, and no pending-exception check follows the call.
        /// </summary>
        public virtual void update(double t) {
            ixdedorControlSWIGPINVOKE.SensorEvent_update(swigCPtr, t);
        }

    }
}

/*
 * Wraps a native sensor operation that carries a linear and an angular velocity. It overrides only
 * the two trigger methods; postContactHandling, addNotification and update are inherited from
 * SensorOperation and reach its entry points with SensorOperation's upcast address. The velocities
 * are set through constructors or accessors and exchanged with native code as Vec3 values.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl
{
    public class SetVelocityOperation : SensorOperation
    {
        /// <summary>
        /// Address for SetVelocityOperation entry points; SensorOperation keeps the upcast form.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// SetVelocityOperation_SWIGUpcast feeds SensorOperation, which upcasts again for
        /// SensorEvent and ixdedor.Referenced.
        /// </summary>
        public SetVelocityOperation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SetVelocityOperation obj)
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
        protected new void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr));
        }
        

        /// <summary>
        /// Trace for an owned object: this level clears swigCMemOwn and calls unreference(), and
        /// then SensorOperation, SensorEvent and ixdedor.Referenced each run Dispose with the flag
        /// already false.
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
        /// The name is sent as UTF-8 bytes, and a native construction error is rethrown once the
        /// wrapper exists.
        /// </summary>
        public SetVelocityOperation(string name) : this(ixdedorControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true)
        {
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds an owned native operation without a name or velocities.
        /// </summary>
        public SetVelocityOperation() : this(ixdedorControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_1(), true) {
        }

        /// <summary>
        /// Both Vec3 values are passed directly rather than through getCPtr, together with
        /// setInLocalFrame; a native error is rethrown here.
        /// </summary>
        public SetVelocityOperation(string name, ixdedor.Vec3 velocity, ixdedor.Vec3 angularVelocity, bool setInLocalFrame) : this(ixdedorControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_2(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), velocity, angularVelocity, setInLocalFrame), true)
        {
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same as the four-argument form but sends no setInLocalFrame argument, using a separate
        /// native constructor.
        /// </summary>
        public SetVelocityOperation(string name, ixdedor.Vec3 velocity, ixdedor.Vec3 angularVelocity) : this(ixdedorControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_3(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), velocity, angularVelocity), true)
        {
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls SetVelocityOperation's own particle entry point and rethrows a pending native
        /// error.
        /// </summary>
        public override void triggerParticleEvent(double t, ixdedorSDK.Simulation simulation, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance contact, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData particleData, ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData geometryData, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SetVelocityOperation_triggerParticleEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance.getCPtr(contact), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(particleData), ixdedorControl.SWIGTYPE_p_ixdedor__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
            if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overrides the contact trigger; no pending-exception check follows, matching the base
        /// versions.
        /// </summary>
        public override void triggerEvent(double t, ixdedorSDK.Simulation simulation, ixdedorCollide.GeometryContact cd, EventSensor sensor) {
            ixdedorControlSWIGPINVOKE.SetVelocityOperation_triggerEvent(swigCPtr, t, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
        }

        /// <summary>
        /// The Vec3 is handed to native code as a value; getVelocity reads it back.
        /// </summary>
        public void setVelocity(ixdedor.Vec3 velocity) {
            ixdedorControlSWIGPINVOKE.SetVelocityOperation_setVelocity(swigCPtr, velocity);
        }

        /// <summary>
        /// Returns the native Vec3 directly, with no wrapper or ownership involved.
        /// </summary>
        public ixdedor.Vec3 getVelocity() {
            return ixdedorControlSWIGPINVOKE.SetVelocityOperation_getVelocity(swigCPtr);
        }

        /// <summary>
        /// Sets the angular part independently of the linear velocity.
        /// </summary>
        public void setAngularVelocity(ixdedor.Vec3 angularVelocity) {
            ixdedorControlSWIGPINVOKE.SetVelocityOperation_setAngularVelocity(swigCPtr, angularVelocity);
        }

        public ixdedor.Vec3 getAngularVelocity() {
            return ixdedorControlSWIGPINVOKE.SetVelocityOperation_getAngularVelocity(swigCPtr);
        }

    }
}

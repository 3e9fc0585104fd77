/*
 * Wraps a native engine that derives from Shaft and works with a PowerGenerator set from C#. RPM
 * and throttle are read from the native object, and throttle and idle RPM are set on it.
 * preUpdate, store and restore override Shaft's methods, and the latter two rethrow any exception
 * the native side left pending. The generator getter returns a new non-owning wrapper on each
 * call, so disposing it never releases the engine's generator.
 */
namespace ixdedorDriveTrain {
    public class Engine : Shaft {
        /// <summary>
        /// Engine-specific native pointer. The Shaft base keeps the upcast pointer to the same
        /// object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Adopts an existing native engine. The base receives Engine_SWIGUpcast of cPtr.
        /// </summary>
        public Engine(nint cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.Engine_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
        public static System.Runtime.InteropServices.HandleRef getCPtr(Engine obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr; }
        protected void ReconfigureSwigPointer(nint cPtr) {  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr); base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.Engine_SWIGUpcast(cPtr)); }
        /// <summary>
        /// Clears ownership under the lock before releasing. A non-reference-counted owned object
        /// throws before base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; try { unreference();
 } catch (System.AccessViolationException) { } } } else { if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) { swigCMemOwn = false; throw new System.MethodAccessException("C++ destructor does not have public access"); } }
    
      base.Dispose(disposing);
    }          }
        /// <summary>
        /// Creates and owns a native engine with native defaults and no generator passed in.
        /// </summary>
        public Engine() : this(ixdedorDriveTrainSWIGPINVOKE.new_Engine(), true) {
        }

        /// <summary>
        /// Returns null for a zero pointer. Otherwise it builds a fresh wrapper with cMemoryOwn
        /// false on every call, so two calls give two C# objects for one native generator, and
        /// disposing either frees nothing.
        /// </summary>
        public ixdedorPowerLine.PowerGenerator getPowerGenerator() {
          nint cPtr = ixdedorDriveTrainSWIGPINVOKE.Engine_getPowerGenerator(swigCPtr);
          return (cPtr == System.IntPtr.Zero) ? null : new ixdedorPowerLine.PowerGenerator(cPtr, false);
        }

        /// <summary>
        /// Only the generator's native handle is passed, and no C# reference to generator is stored
        /// here. Null is sent as a zero pointer.
        /// </summary>
        public void setPowerGenerator(ixdedorPowerLine.PowerGenerator generator) {
          ixdedorDriveTrainSWIGPINVOKE.Engine_setPowerGenerator(swigCPtr, ixdedorPowerLine.PowerGenerator.getCPtr(generator));
        }

        public double getRPM() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Engine_getRPM(swigCPtr);
          return ret;
        }

        public void setThrottle(double throttle) {
          ixdedorDriveTrainSWIGPINVOKE.Engine_setThrottle(swigCPtr, throttle);
        }

        /// <summary>
        /// Virtual, unlike setThrottle, so a C# subclass can replace what C# callers get from this
        /// method.
        /// </summary>
        public virtual double getThrottle() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Engine_getThrottle(swigCPtr);
          return ret;
        }

        public void setIdleRPM(double idleRPM) {
          ixdedorDriveTrainSWIGPINVOKE.Engine_setIdleRPM(swigCPtr, idleRPM);
        }

        public double getIdleRPM() {
          double ret = ixdedorDriveTrainSWIGPINVOKE.Engine_getIdleRPM(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Forwards the step length to the native engine update. It has no pending-exception check.
        /// </summary>
        public override bool preUpdate(double timeStep) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Engine_preUpdate(swigCPtr, timeStep);
          return ret;
        }

        /// <summary>
        /// Writes state through the stream's native handle, then rethrows any exception the native
        /// side queued.
        /// </summary>
        public override bool store(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Engine_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Restores through the native call, and a pending native exception is thrown here instead
        /// of the result being returned.
        /// </summary>
        public override bool restore(ixdedorStream.StorageStream str) {
          bool ret = ixdedorDriveTrainSWIGPINVOKE.Engine_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
          if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

}
}

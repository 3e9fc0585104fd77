namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class ParticleEmitterAction : Action {
  private HandleRef swigCPtr;

  public ParticleEmitterAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEmitterAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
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
        // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
        // native object twice.
        ixdedorControlSWIGPINVOKE.delete_ParticleEmitterAction(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  public ixdedor.ParticleEmitter getParticleEmitter() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.ParticleEmitterAction_getParticleEmitter(swigCPtr);
    // A zero pointer yields null. Otherwise the emitter wrapper is built without ownership, so
    // disposing it leaves the native emitter in place.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.ParticleEmitter(cPtr, false);
  }

  /// <summary>
  /// Creates a new native action owned by this wrapper.
  /// </summary>
  public ParticleEmitterAction() : this(ixdedorControlSWIGPINVOKE.new_ParticleEmitterAction(), true) {
  }

}

}

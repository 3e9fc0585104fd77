/*
 * Wraps a native contact between a particle and geometry, and reads back its particle. The wrapper
 * keeps its own native handle, and the base contact keeps an upcast copy of the same pointer.
 * Dispose releases the native memory once, through unreference when isReferencedClass is true and
 * through the native delete call otherwise.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class LocalParticleGeometryContact : LocalContactPoint {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the raw
  /// pointer. Each layer therefore makes native calls with the pointer type it expects.
  /// </summary>
  public LocalParticleGeometryContact(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.LocalParticleGeometryContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LocalParticleGeometryContact obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.LocalParticleGeometryContact_SWIGUpcast(cPtr) );
  }
  /// <summary>
  /// swigCMemOwn is cleared before the release call, so a second Dispose finds nothing to release.
  /// An AccessViolationException from unreference is caught, so base.Dispose still runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_LocalParticleGeometryContact(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public LocalParticleGeometryContact() : this(ixdedorCollideSWIGPINVOKE.new_LocalParticleGeometryContact(), true) {
  }

 /// <summary>
 /// The ParticlePtr is built with the ownership flag false, so the caller does not take ownership
 /// of the particle.
 /// </summary>
 public ixdedor.ParticlePtr particle() {
    return new ixdedor.ParticlePtr(ixdedorCollideSWIGPINVOKE.LocalParticleGeometryContact_particle__SWIG_0(swigCPtr), false);
  }
}

}

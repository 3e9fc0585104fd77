/*
 * Wraps a native contact between two particles. It is created either empty or from two ParticlePtr
 * handles, and either particle can be read back. It keeps its own handle plus the upcast handle
 * held by the base, and releases native memory at most once in Dispose, because the ownership flag
 * is cleared before the release call.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class LocalParticlePairContact : LocalContactPoint {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public LocalParticlePairContact(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.LocalParticlePairContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so null can be passed straight into native calls.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LocalParticlePairContact obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.LocalParticlePairContact_SWIGUpcast(cPtr) );
  }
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
          ixdedorCollideSWIGPINVOKE.delete_LocalParticlePairContact(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public LocalParticlePairContact() : this(ixdedorCollideSWIGPINVOKE.new_LocalParticlePairContact__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null particle into a zero handle. A native error raised during construction is
  /// stored as pending and rethrown here, after the wrapper has been built.
  /// </summary>
  public LocalParticlePairContact(ixdedor.ParticlePtr p1, ixdedor.ParticlePtr p2) : this(ixdedorCollideSWIGPINVOKE.new_LocalParticlePairContact__SWIG_1(ixdedor.ParticlePtr.getCPtr(p1), ixdedor.ParticlePtr.getCPtr(p2)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Both particle accessors build their ParticlePtr with the ownership flag false, so the caller
 /// does not take ownership of either particle.
 /// </summary>
 public ixdedor.ParticlePtr particle1() {
    return new ixdedor.ParticlePtr(ixdedorCollideSWIGPINVOKE.LocalParticlePairContact_particle1__SWIG_0(swigCPtr), false);
  }

  public ixdedor.ParticlePtr particle2() {
    return new ixdedor.ParticlePtr(ixdedorCollideSWIGPINVOKE.LocalParticlePairContact_particle2__SWIG_0(swigCPtr), false);
  }
}

}

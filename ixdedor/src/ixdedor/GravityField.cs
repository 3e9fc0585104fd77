/*
 * Wraps a native gravity field component that evaluates gravity at a position and hands out native
 * tasks for rigid bodies and particle systems. The base Component keeps the pointer converted to
 * its own type, and disposal either drops a reference or throws when the native destructor is not
 * public.
 */
namespace ixdedor
{

using System;
using System.Runtime.InteropServices;

public class GravityField : Component {
  private HandleRef swigCPtr;

  public GravityField(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GravityField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }



  public static new HandleRef getCPtr(GravityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GravityField_SWIGUpcast(cPtr));
  }



  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }



  public virtual Vec3 calculateGravity(Vec3 position) {
    // Virtual, but the body calls the native function directly, so a managed override changes only
    // what managed callers see.
    return ixdedorSWIGPINVOKE.GravityField_calculateGravity(swigCPtr, position);
  }



  public virtual Task createRigidBodyTask() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GravityField_createRigidBodyTask(swigCPtr);
    // Each task is wrapped non-owning, or returned as null for a zero pointer, so disposing it
    // leaves the native task alone.
    return (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
  }



  public virtual Task createParticleSystemTask() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.GravityField_createParticleSystemTask(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
  }

}
}

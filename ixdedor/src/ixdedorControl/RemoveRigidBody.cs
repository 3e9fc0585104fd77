namespace ixdedorControl {
using System;
using System.Runtime.InteropServices;

public class RemoveRigidBody : SensorOperation {
  /// <summary>
  /// Pointer typed as this class; the SensorOperation base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public RemoveRigidBody(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveRigidBody obj) {
    // Null maps to a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.RemoveRigidBody_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared first, so a second Dispose does not drop the reference again.
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The throw leaves the method, so base.Dispose is not reached on this path.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The flag goes to the native constructor unchanged. The name-only and parameterless overloads
  /// call separate native constructors, so the flag's value there is set natively.
  /// </summary>
  public RemoveRigidBody(string name, bool onlyRemoveEmittedBodies) : this(ixdedorControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), onlyRemoveEmittedBodies), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody(string name) : this(ixdedorControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveRigidBody() : this(ixdedorControlSWIGPINVOKE.new_RemoveRigidBody__SWIG_2(), true) {
  }

  public override void triggerEvent(double arg0, ixdedorSDK.Simulation simulation, ixdedorCollide.GeometryContact cd, EventSensor sensor) {
    // No pending-exception check follows this call, so this method does not rethrow a native
    // failure.
    ixdedorControlSWIGPINVOKE.RemoveRigidBody_triggerEvent(swigCPtr, arg0, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

}

}

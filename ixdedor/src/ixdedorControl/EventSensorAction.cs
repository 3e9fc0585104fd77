/*
 * Wraps a native action that exposes an EventSensor, forwarding calls through the handle in
 * swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

public class EventSensorAction : Action {
  private HandleRef swigCPtr;

  public EventSensorAction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.EventSensorAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EventSensorAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);

    base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.EventSensorAction_SWIGUpcast(cPtr));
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
          // Unlike the sensor classes, an owning wrapper here deletes the native object directly
          // after clearing its flag.
          ixdedorControlSWIGPINVOKE.delete_EventSensorAction(swigCPtr);
        }
      }

      base.Dispose(disposing);
    }
  }

  public EventSensor getEventSensor() {
    IntPtr cPtr = ixdedorControlSWIGPINVOKE.EventSensorAction_getEventSensor(swigCPtr);
    // The sensor is wrapped without ownership, so disposing it does not release the native sensor;
    // a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new EventSensor(cPtr, false);
  }

  public EventSensorAction() : this(ixdedorControlSWIGPINVOKE.new_EventSensorAction(), true) {
  }

}

}

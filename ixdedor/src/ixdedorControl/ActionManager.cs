/*
 * Wraps a native manager that stores actions and operations and advances them by time, and derives
 * from ixdedorSDK.EventListener. Adding and removing go through handles, with the native bool
 * result returned unchanged. stepActions, cleanup and takeActions forward this manager's handle.
 * Unlike Action, an owned instance that is not reference-counted is freed through
 * delete_ActionManager.
 */
namespace ixdedorControl {
  using System;
  using System.Runtime.InteropServices;

  public class ActionManager : ixdedorSDK.EventListener {
    internal new HandleRef swigCPtr;

    public ActionManager(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.ActionManager_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new static HandleRef getCPtr(ActionManager obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.ActionManager_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // This branch deletes the native manager directly instead of throwing, after clearing
            // ownership so it runs once.
            ixdedorControlSWIGPINVOKE.delete_ActionManager(swigCPtr);
          }
        }
        base.Dispose(disposing);
      }
    }

    public enum Endpoint {
      OPERATION_BEGIN,
      OPERATION_END
    }

    public enum EventType {
      ACTION,
      OPERATION
    }

    /// <summary>
    /// Creates a new native manager owned by this wrapper.
    /// </summary>
    public ActionManager() : this(ixdedorControlSWIGPINVOKE.new_ActionManager(), true) {
    }

    public bool add(Action action) {
      // A null action is sent as a zero handle; the native result is returned without
      // interpretation.
      return ixdedorControlSWIGPINVOKE.ActionManager_add__SWIG_0(swigCPtr, Action.getCPtr(action));
    }

    public bool remove(Action action) {
      return ixdedorControlSWIGPINVOKE.ActionManager_remove__SWIG_0(swigCPtr, Action.getCPtr(action));
    }

    public bool add(SWIGTYPE_p_ixdedorControl__Operation operation) {
      return ixdedorControlSWIGPINVOKE.ActionManager_add__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedorControl__Operation.getCPtr(operation));
    }

    public bool remove(SWIGTYPE_p_ixdedorControl__Operation operation) {
      return ixdedorControlSWIGPINVOKE.ActionManager_remove__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedorControl__Operation.getCPtr(operation));
    }

    public void cleanup() {
      ixdedorControlSWIGPINVOKE.ActionManager_cleanup__SWIG_0(swigCPtr);
    }

    public void cleanup(double newCurrentTime) {
      ixdedorControlSWIGPINVOKE.ActionManager_cleanup__SWIG_1(swigCPtr, newCurrentTime);
    }

    public void stepActions(double time) {
      ixdedorControlSWIGPINVOKE.ActionManager_stepActions(swigCPtr, time);
    }

    public void takeActions(ActionManager other) {
      // Passes the other manager's handle, or a zero handle when other is null, to the native
      // call.
      ixdedorControlSWIGPINVOKE.ActionManager_takeActions(swigCPtr, ActionManager.getCPtr(other));
    }
  }
}

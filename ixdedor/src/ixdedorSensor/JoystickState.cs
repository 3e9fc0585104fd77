/*
 * Wraps a native joystick-state object behind a HandleRef and forwards each property get and set
 * to native functions in ixdedorSensorSWIGPINVOKE. Each wrapper records whether it owns its
 * pointer, and the constructor that takes a SWIGTYPE_p_OIS__JoyStickState creates a new native
 * object that it owns. Dispose, whether called directly or from the finalizer, releases an owned
 * pointer once: through unreference when isReferencedClass returns true, otherwise through
 * delete_JoystickState. Property getters hand back wrappers that do not own the memory they point
 * at.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class JoystickState : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// The four cardinal directions use separate bits, so a diagonal is a bitwise OR of two of them;
  /// for example, NORTHEAST = 256 | 1 = 257.
  /// </summary>
  public enum Pov : int {
    CENTERED = 0,
    NORTH = 1,
    SOUTH = 16,
    EAST = 256,
    WEST = 4096,
    NORTHEAST = (ixdedorSensor.JoystickState.Pov.EAST | ixdedorSensor.JoystickState.Pov.NORTH),
    SOUTHEAST = (ixdedorSensor.JoystickState.Pov.EAST | ixdedorSensor.JoystickState.Pov.SOUTH),
    NORTHWEST = (ixdedorSensor.JoystickState.Pov.WEST | ixdedorSensor.JoystickState.Pov.NORTH),
    SOUTHWEST = (ixdedorSensor.JoystickState.Pov.WEST | ixdedorSensor.JoystickState.Pov.SOUTH)
  }

  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it first, so any later
  /// call does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public JoystickState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(JoystickState obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~JoystickState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this makes the test and clear of swigCMemOwn happen as one step when Dispose is
  /// called from more than one thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          // The flag is cleared before the release, so a release that throws is not attempted
          // again.
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSensorSWIGPINVOKE.delete_JoystickState(swigCPtr);
        }
      }
    }
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_bool_t buttons {
    set {
      ixdedorSensorSWIGPINVOKE.JoystickState_buttons_set(swigCPtr, SWIGTYPE_p_ixdedor__VectorPODT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSensorSWIGPINVOKE.JoystickState_buttons_get(swigCPtr);
      // A zero native pointer gives null; otherwise the wrapper is built with ownership false,
      // because the memory belongs to this JoystickState.
      SWIGTYPE_p_ixdedor__VectorPODT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorPODT_bool_t(cPtr, false);
      return ret;
    } 
  }

  public ixdedor.Int32Vector axes {
    set {
      ixdedorSensorSWIGPINVOKE.JoystickState_axes_set(swigCPtr, ixdedor.Int32Vector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSensorSWIGPINVOKE.JoystickState_axes_get(swigCPtr);
      ixdedor.Int32Vector ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Int32Vector(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int pov {
    set {
      ixdedorSensorSWIGPINVOKE.JoystickState_pov_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSensorSWIGPINVOKE.JoystickState_pov_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int slidersX {
    set {
      ixdedorSensorSWIGPINVOKE.JoystickState_slidersX_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSensorSWIGPINVOKE.JoystickState_slidersX_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_int slidersY {
    set {
      ixdedorSensorSWIGPINVOKE.JoystickState_slidersY_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSensorSWIGPINVOKE.JoystickState_slidersY_get(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The native object is built from the pointer inside oisState, and passing true makes this
  /// wrapper its owner.
  /// </summary>
  public JoystickState(SWIGTYPE_p_OIS__JoyStickState oisState) : this(ixdedorSensorSWIGPINVOKE.new_JoystickState(SWIGTYPE_p_OIS__JoyStickState.getCPtr(oisState)), true) {
    // A native error is stored as a pending exception during the call and is rethrown here once
    // the constructor returns.
    if (ixdedorSensorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSensorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

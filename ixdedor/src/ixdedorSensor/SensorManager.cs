/*
 * Wraps the native sensor manager as an ixdedor.Singleton. It keeps its own handle, while the base
 * class holds the upcast pointer. instance() wraps the native singleton without taking ownership,
 * or returns null for a zero pointer. init, shutdown and hasShutdown pass their calls straight to
 * native functions.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSensor {

public class SensorManager : ixdedor.Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SensorManager_SWIGUpcast, and swigCPtr keeps the
  /// original. Both must refer to the same object.
  /// </summary>
  public SensorManager(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSensorSWIGPINVOKE.SensorManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both the local handle and the base's upcast handle are replaced, so the two stay in step.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSensorSWIGPINVOKE.SensorManager_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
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
          // An owned, non-referenced manager cannot be deleted from here. The flag is cleared, and
          // the throw skips base.Dispose below.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public override void shutdown() {
    ixdedorSensorSWIGPINVOKE.SensorManager_shutdown(swigCPtr);
  }

  public bool init(long mWin) {
    bool ret = ixdedorSensorSWIGPINVOKE.SensorManager_init(swigCPtr, mWin);
    return ret;
  }

  new public static SensorManager instance() {
    IntPtr cPtr = ixdedorSensorSWIGPINVOKE.SensorManager_instance();
    SensorManager ret = (cPtr == IntPtr.Zero) ? null : new SensorManager(cPtr, false);
    return ret;
  }

  public static bool hasShutdown() {
    bool ret = ixdedorSensorSWIGPINVOKE.SensorManager_hasShutdown();
    return ret;
  }

}

}

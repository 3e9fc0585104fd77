/*
 * Gives static access to native configuration. loadDefaultConfiguration takes no arguments, and
 * settings and cfg each return a ConfigScript wrapper from the ixdedorCFG namespace. Instances use
 * the same upcast pointer pairing and Dispose handling as Component.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ConfigSingleton : Singleton {
  private HandleRef swigCPtr;

  public ConfigSingleton(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConfigSingleton_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
  new static HandleRef getCPtr(ConfigSingleton obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConfigSingleton_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The flag is cleared before unreference() or the throw, so a repeated call reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass ()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static void loadDefaultConfiguration() {
    ixdedorSWIGPINVOKE.ConfigSingleton_loadDefaultConfiguration();
  }

  /// <summary>
  /// settings and cfg call separate native functions. Each call builds a new non-owning wrapper, or
  /// returns null on a zero pointer, so disposing the result never releases the native script.
  /// </summary>
  public static global::ixdedorCFG.ConfigScript settings() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConfigSingleton_settings();
    global::ixdedorCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new global::ixdedorCFG.ConfigScript(cPtr, false);
    return ret;
  }

  public static global::ixdedorCFG.ConfigScript cfg() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConfigSingleton_cfg();
    global::ixdedorCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new global::ixdedorCFG.ConfigScript(cPtr, false);
    return ret;
  }

}

}

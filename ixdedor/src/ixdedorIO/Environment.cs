/*
 * Gives access to a native environment singleton. instance() fetches the shared object, and
 * getFilePath returns its search-path container, either for one Environment.Type or with no type.
 * findComponent looks up a path. Strings cross the boundary as UTF-8 byte arrays through the
 * ixdedorSWIG helpers, and a pending native exception from findComponent is rethrown here.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class Environment : ixdedor.Singleton {
  private HandleRef swigCPtr;

  public Environment(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorIOSWIGPINVOKE.Environment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Environment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorIOSWIGPINVOKE.Environment_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorIOSWIGPINVOKE.delete_Environment(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static Environment instance() {
    IntPtr cPtr = ixdedorIOSWIGPINVOKE.Environment_instance();
    // Wrapped with ownership false, so disposing the result never deletes the shared native
    // instance; a zero pointer gives null.
    Environment ret = (cPtr == IntPtr.Zero) ? null : new Environment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Values go to native code as int: RESOURCE_PATH is 0, RUNTIME_PATH 1, COMPONENT_DEV_PATH 2 and
  /// NUM_TYPES 3, the count of the members before it.
  /// </summary>
  public enum Type {
    RESOURCE_PATH = 0,
    RUNTIME_PATH,
    COMPONENT_DEV_PATH,
    NUM_TYPES
  }

  public FilePathContainer getFilePath(Environment.Type t) {
    // The container is not owned here (false), so disposing it leaves the native path list intact.
    FilePathContainer ret = new FilePathContainer(ixdedorIOSWIGPINVOKE.Environment_getFilePath__SWIG_0(swigCPtr, (int)t), false);
    return ret;
  }

  public FilePathContainer getFilePath() {
    FilePathContainer ret = new FilePathContainer(ixdedorIOSWIGPINVOKE.Environment_getFilePath__SWIG_1(swigCPtr), false);
    return ret;
  }

  public string findComponent(string path) {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorIOSWIGPINVOKE.Environment_findComponent(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path)));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setupFromRegistry() {
    bool ret = ixdedorIOSWIGPINVOKE.Environment_setupFromRegistry(swigCPtr);
    return ret;
  }

}

}

/*
 * Exposes a native runtime object reached through the static instance(), which makes a new
 * non-owning wrapper on each call. Through that object callers unlock it with a license string,
 * query validity, status, enabled modules and key/value entries, read unique IDs and check a
 * version string against numeric parts. String arguments reach native code in two ways: deviceID
 * and versionString are converted to UTF-8 bytes, while license, module and key strings are passed
 * straight to the native call. Returned strings arrive as UTF-8 bytes and are decoded by
 * Utf8BytesToString.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class Runtime : Singleton {
  public enum HardwareTypes {
    /// <summary>
    /// These are sequential codes, not bit flags: HDD (3) has the same bits as NIC | USB (1 | 2).
    /// </summary>
    NIC = 0x00000001,
    USB = 0x00000002,
    HDD = 0x00000003,
  }

  public Runtime(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Runtime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Runtime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Runtime_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // If we get an AccessViolationException, we assume that unreference() fails because of
            // the native destructor has been called. Rethrows the exception if anything else occured.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Runtime(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static Runtime instance() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Runtime_instance();
    // Wrapped with cMemoryOwn false, so disposing the returned Runtime neither deletes nor
    // unreferences the native object at this level. Each call yields a separate wrapper.
    return (cPtr == IntPtr.Zero) ? null : new Runtime(cPtr, false);
  }

  public UniqueIdVector getUniqueIds() {
    // getUniqueIds and getEnabledModules both wrap the native vector with cMemoryOwn false instead
    // of taking ownership of it.
    UniqueIdVector ret = new UniqueIdVector(ixdedorSWIGPINVOKE.Runtime_getUniqueIds(swigCPtr), false);
    return ret;
  }

  public static string generateMD5(string deviceID) {
    // Converts through UTF-8 in both directions. A native error recorded during the call is
    // rethrown after the result string has been decoded.
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Runtime_generateMD5(ixdedorSWIG.StringToUtf8Bytes(deviceID)));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    // Static and needs no instance, so it can be called before instance().
    bool ret = ixdedorSWIGPINVOKE.Runtime_isInitialized();
    return ret;
  }

  public bool unlock(string licenseString) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_unlock__SWIG_0(swigCPtr, licenseString);
    return ret;
  }

  public bool verifyAndUnlock(string licenseStr) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_verifyAndUnlock(swigCPtr, licenseStr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorSWIGPINVOKE.Runtime_isValid(swigCPtr);
    return ret;
  }

  public string getStatus() {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Runtime_getStatus(swigCPtr));
    return ret;
  }

  public bool isModuleEnabled(string name) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_isModuleEnabled(swigCPtr, name);
    return ret;
  }

  public StringVector getEnabledModules() {
    StringVector ret = new StringVector(ixdedorSWIGPINVOKE.Runtime_getEnabledModules(swigCPtr), false);
    return ret;
  }

  public bool hasKey(string key) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_hasKey(swigCPtr, key);
    return ret;
  }

  public string readValue(string key) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Runtime_readValue(swigCPtr, key));
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor, int patch) {
    // Each shorter overload passes fewer of generation, major, minor and patch. The version string
    // is sent as UTF-8, and recorded native errors are rethrown.
    bool ret = ixdedorSWIGPINVOKE.Runtime_checkVersion__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(versionString), generation, major, minor, patch);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_checkVersion__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(versionString), generation, major, minor);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_checkVersion__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(versionString), generation, major);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation) {
    bool ret = ixdedorSWIGPINVOKE.Runtime_checkVersion__SWIG_3(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(versionString), generation);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void shutdown() {
    // Overrides the Singleton shutdown and forwards it to the native object. It does not dispose
    // this wrapper.
    ixdedorSWIGPINVOKE.Runtime_shutdown(swigCPtr);
  }

  private HandleRef swigCPtr;

}

}

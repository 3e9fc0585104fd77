/*
 * Manages a native list of file search paths. It is filled from a delimited string, from an
 * environment variable, or one path at a time at either end, then searched with find for a file
 * name. Every string argument is converted with StringToUtf8Bytes before the call, and find's
 * result comes back through Utf8BytesToString. Methods that pass strings rethrow a pending native
 * exception afterwards; clear and getFilePathList do not. Objects this wrapper constructs are
 * owned and released on Dispose or finalization.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class FilePathContainer : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FilePathContainer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~FilePathContainer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the ownership flag is already false, so suppressing finalization
    // only skips a Dispose(false) that would do nothing.
    System.GC.SuppressFinalize(this);
  }
  public static HandleRef getCPtr(FilePathContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released through unreference and return early; others are
      // deleted with delete_FilePathContainer. Ownership is cleared first, so a second call frees
      // nothing.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
            return;
          } catch (System.AccessViolationException) { return; }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorIOSWIGPINVOKE.delete_FilePathContainer(swigCPtr);
        }
      }
    }
  }

  public FilePathContainer()
    : this(ixdedorIOSWIGPINVOKE.new_FilePathContainer__SWIG_0(), true) {
  }

  /// <summary>
  /// Construction from env text rethrows any native error recorded during construction.
  /// </summary>
  public FilePathContainer(string env) : this(ixdedorIOSWIGPINVOKE.new_FilePathContainer__SWIG_1(ixdedor.ixdedorSWIG.StringToUtf8Bytes(env)), true) {
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    ixdedorIOSWIGPINVOKE.FilePathContainer_clear(swigCPtr);
  }

  /// <summary>
  /// The three overloads call separate native entry points. The full form sends clearPrevious and a
  /// delimiter, and the shorter forms drop the delimiter, or both the delimiter and clearPrevious.
  /// </summary>
  public void setFilePathList(string paths, bool clearPrevious, string delimiter) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(paths), clearPrevious, ixdedor.ixdedorSWIG.StringToUtf8Bytes(delimiter));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilePathList(string paths, bool clearPrevious) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(paths), clearPrevious);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilePathList(string paths) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_2(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(paths));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool; the single-argument overload omits clearPrevious.
  /// </summary>
  public bool setFromEnvironmentVariable(string env, bool clearPrevious) {
    bool ret = ixdedorIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(env), clearPrevious);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setFromEnvironmentVariable(string env) {
    bool ret = ixdedorIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(env));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFilePath(string path) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_setFilePath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addFilePath(string path) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_addFilePath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeFilePath(string path) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_removeFilePath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushbackPath(string path) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_pushbackPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushfrontPath(string path) {
    ixdedorIOSWIGPINVOKE.FilePathContainer_pushfrontPath(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t getFilePathList() {
    // The returned handle type exposes only getCPtr, so the list can only be passed back into
    // native calls. It is wrapped without ownership.
    SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t ret = new SWIGTYPE_p_ixdedor__ListT_ixdedor__String_t(ixdedorIOSWIGPINVOKE.FilePathContainer_getFilePathList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public string find(string filename) {
    // The file name goes out as UTF-8 bytes and the returned bytes are turned back into a string.
    // A pending native exception is thrown before that string is returned.
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorIOSWIGPINVOKE.FilePathContainer_find(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename)));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Owning wrapper for a native file-extension object, released by delete_FileExtension or
 * unreference on Dispose or finalization. Its FileType enum tags mesh text passed to
 * MeshReader.readString.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class FileExtension : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FileExtension(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~FileExtension() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  public static HandleRef getCPtr(FileExtension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before either release path, so the finalizer and an explicit Dispose
      // cannot free the native object twice.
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
          ixdedorIOSWIGPINVOKE.delete_FileExtension(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Sent to native code as an int: UNDEFINED is 0, OBJ 1 and SHL 2.
  /// </summary>
  public enum FileType {
    UNDEFINED = 0,
    OBJ,
    SHL
  }
  

  public FileExtension()
    : this(ixdedorIOSWIGPINVOKE.new_FileExtension(), true) {
  }

}

}

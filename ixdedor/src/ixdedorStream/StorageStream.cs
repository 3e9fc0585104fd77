/*
 * Wraps a native storage stream that either stores or restores data, chosen by Mode when it is
 * built, and moves bytes through CharVector buffers. Each method forwards the held native pointer.
 * read and write rethrow any exception that the native side left pending. Disposal either drops a
 * reference or deletes the native object, depending on isReferencedClass.
 */
namespace ixdedorStream {
public class StorageStream : ixdedor.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. It is cleared before the release, so a
  /// second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  public StorageStream(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(StorageStream obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer.
      System.Runtime.InteropServices.HandleRef empty = new System.Runtime.InteropServices.HandleRef((System.Object)null, System.IntPtr.Zero);
      return empty;
    }
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~StorageStream() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls, so the ownership flag is tested and cleared only once.
    lock(this) {
      if (isReferencedClass()) {
        {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                // An access violation from unreference is swallowed, so this path of disposal does
                // not throw it.
                unreference();
              } catch (System.AccessViolationException) {
              }
            }
          }
        }


      }
      else {
        {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              ixdedorStreamSWIGPINVOKE.delete_StorageStream(swigCPtr);
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the native object it has just created.
  /// </summary>
  public StorageStream(StorageStream.Mode mode, bool useBlocks) : this(ixdedorStreamSWIGPINVOKE.new_StorageStream__SWIG_0((int)mode, useBlocks), true) {
  }

  public StorageStream(StorageStream.Mode mode) : this(ixdedorStreamSWIGPINVOKE.new_StorageStream__SWIG_1((int)mode), true) {
  }

  public bool read(ixdedor.CharVector buffer) {
    bool ret = ixdedorStreamSWIGPINVOKE.StorageStream_read(swigCPtr, ixdedor.CharVector.getCPtr(buffer));
    // Native errors are stored as pending instead of being thrown across the boundary; this check
    // raises them once the call returns.
    if (ixdedorStreamSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorStreamSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool write(ixdedor.CharVector buffer) {
    bool ret = ixdedorStreamSWIGPINVOKE.StorageStream_write(swigCPtr, ixdedor.CharVector.getCPtr(buffer));
    if (ixdedorStreamSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorStreamSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    ixdedorStreamSWIGPINVOKE.StorageStream_clear(swigCPtr);
  }

  public uint getVersion() {
    return ixdedorStreamSWIGPINVOKE.StorageStream_getVersion(swigCPtr);
  }

  public ushort getSerializationVersion() {
    return ixdedorStreamSWIGPINVOKE.StorageStream_getSerializationVersion(swigCPtr);
  }

  public ushort getStorageStreamVersion() {
    return ixdedorStreamSWIGPINVOKE.StorageStream_getStorageStreamVersion(swigCPtr);
  }

  public StorageStream.Status getStatus() {
    // The native int is cast directly, so the enum order must match the native status codes, where
    // SUCCESS is 0.
    return (StorageStream.Status)ixdedorStreamSWIGPINVOKE.StorageStream_getStatus(swigCPtr);
  }

  public enum FloatMode {
    AS_DOUBLE,
    AS_FLOAT
  }

  public enum Mode {
    RESTORE,
    STORE
  }

  public enum Status {
    SUCCESS,
    MISSING_BODY,
    MISSING_GEOMETRY,
    INVALID_MD5,
    INVALID_HEADER,
    ERROR_WRITING_TO_OUTSTREAM,
    ERROR_READING_FROM_INSTREAM,
    ERROR_WRITING_TO_DATASTREAM,
    ERROR_READING_FROM_DATASTREAM,
    MIXING_MODES
  }

}

}

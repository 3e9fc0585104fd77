/*
 * Wraps a native allocator that is bound to a Buffer and forwards byte allocation, release,
 * update, commit and container binding by handle. It stands alone, unlike the attribute and buffer
 * wrappers. It keeps its own ownership flag and implements IDisposable with a finalizer, and its
 * Dispose does not chain to a base class. It can be built around a buffer, or built empty and
 * given one later through setBuffer.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class BufferProxyAllocator : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The flag is declared here because no wrapper base class supplies one.
  /// </summary>
  protected bool swigCMemOwn;

  public BufferProxyAllocator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BufferProxyAllocator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer runs Dispose(false) when Dispose was never called. Dispose() suppresses it so
  /// that release happens once.
  /// </summary>
  ~BufferProxyAllocator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The flag is cleared under the lock before release, so a later call from Dispose or the
        // finalizer does nothing.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
                                                        unreference();
                                                    } catch (System.AccessViolationException) {
                                                    }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorDataSWIGPINVOKE.delete_BufferProxyAllocator(swigCPtr);
        }
      }
    }
  }

  public BufferProxyAllocator(Buffer buffer) : this(ixdedorDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_0(Buffer.getCPtr(buffer)), true) {
  }

  public BufferProxyAllocator() : this(ixdedorDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_1(), true) {
  }

  public void setBuffer(Buffer buffer) {
    ixdedorDataSWIGPINVOKE.BufferProxyAllocator_setBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void update() {
    ixdedorDataSWIGPINVOKE.BufferProxyAllocator_update(swigCPtr);
  }

  public void commit() {
    ixdedorDataSWIGPINVOKE.BufferProxyAllocator_commit(swigCPtr);
  }

  public void setContainer(ixdedor.Container container) {
    ixdedorDataSWIGPINVOKE.BufferProxyAllocator_setContainer(swigCPtr, ixdedor.Container.getCPtr(container));
  }

  /// <summary>
  /// Bytes from allocateBytes are not tracked. deallocateBytes takes the pointer and the byte count
  /// back.
  /// </summary>
  public IntPtr allocateBytes(uint numBytes) {
    return ixdedorDataSWIGPINVOKE.BufferProxyAllocator_allocateBytes(swigCPtr, numBytes);
  }

  public void deallocateBytes(IntPtr buffer, uint numBytes) {
    ixdedorDataSWIGPINVOKE.BufferProxyAllocator_deallocateBytes(swigCPtr, buffer, numBytes);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer that native assignment returns. Any pending
  /// native exception is rethrown after that wrapper is built.
  /// </summary>
  public BufferProxyAllocator Assign(BufferProxyAllocator other) {
    BufferProxyAllocator ret = new BufferProxyAllocator(ixdedorDataSWIGPINVOKE.BufferProxyAllocator_Assign(swigCPtr, BufferProxyAllocator.getCPtr(other)), false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

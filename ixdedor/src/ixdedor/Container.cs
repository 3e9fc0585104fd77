/*
 * Wraps a native container and exposes its size, capacity and emptiness, plus low-level setters
 * that overwrite the buffer address, capacity and size directly.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class Container : CSBase, IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Container(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Container() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned Container that is not reference counted cannot be released here: the flag is cleared
  /// and MethodAccessException is thrown, so a second Dispose returns quietly.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
            return;
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    }
  }

  public uint size() {
    return ixdedorSWIGPINVOKE.Container_size(swigCPtr);
  }

  public uint capacity() {
    return ixdedorSWIGPINVOKE.Container_capacity(swigCPtr);
  }

  public bool empty() {
    return ixdedorSWIGPINVOKE.Container_empty(swigCPtr);
  }

  /// <summary>
  /// _setBuffer, _setCapacity and _setSize pass values straight to native code with no check on
  /// this side, for example that size stays within capacity.
  /// </summary>
  public void _setBuffer(IntPtr buffer) {
    ixdedorSWIGPINVOKE.Container__setBuffer(swigCPtr, buffer);
  }

  public void _setCapacity(uint capacity) {
    ixdedorSWIGPINVOKE.Container__setCapacity(swigCPtr, capacity);
  }

  public void _setSize(uint size) {
    ixdedorSWIGPINVOKE.Container__setSize(swigCPtr, size);
  }

  /// <summary>
  /// Three clear policies, numbered 0 to 2; no member of this class takes one.
  /// </summary>
  public enum ClearPolicy {
    SHRINK_BUFFER = 0,
    SHRINK_BUFFER_AVERAGED = 1,
    MAINTAIN_BUFFER = 2
  }

}

}

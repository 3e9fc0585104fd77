/*
 * Wraps a native array object behind a pointer handle and forwards each query and change to native
 * entry points. A wrapper either adopts an existing pointer or creates a native array, empty or
 * over a Buffer, and owns it. Disposal releases an owned array once, through unreference or
 * through delete_AbstractArray, chosen by isReferencedClass.
 */
namespace ixdedorData {
using System;
using System.Runtime.InteropServices;

public class AbstractArray : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that uses the pointer has
  /// returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before the release, so a
  /// repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public AbstractArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AbstractArray obj) {
    // A null wrapper maps to a zero pointer, so the native call receives a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~AbstractArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to release, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls, so the ownership check and the clear happen as
    // one step.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorDataSWIGPINVOKE.delete_AbstractArray(swigCPtr);
      }
    }
  }
  /// <summary>
  /// Creates an empty native array and takes ownership of it.
  /// </summary>
  public AbstractArray() : this(ixdedorDataSWIGPINVOKE.new_AbstractArray__SWIG_0(), true) {
  }

  public AbstractArray(Buffer buffer) : this(ixdedorDataSWIGPINVOKE.new_AbstractArray__SWIG_1(Buffer.getCPtr(buffer)), true) {
  }

  public uint size() {
    return ixdedorDataSWIGPINVOKE.AbstractArray_size(swigCPtr);
  }

  public bool empty() {
    return ixdedorDataSWIGPINVOKE.AbstractArray_empty(swigCPtr);
  }

  public Buffer buffer() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.AbstractArray_buffer__SWIG_0(swigCPtr);
    // The returned Buffer is built without ownership, so disposing it leaves the array's buffer in
    // place.
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public void init(Buffer buffer) {
    ixdedorDataSWIGPINVOKE.AbstractArray_init__SWIG_0(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void init() {
    ixdedorDataSWIGPINVOKE.AbstractArray_init__SWIG_1(swigCPtr);
  }

  public void setRange(uint startIndex, uint endIndex) {
    ixdedorDataSWIGPINVOKE.AbstractArray_setRange(swigCPtr, startIndex, endIndex);
  }

  public void sync() {
    ixdedorDataSWIGPINVOKE.AbstractArray_sync(swigCPtr);
  }

  public bool isValid() {
    return ixdedorDataSWIGPINVOKE.AbstractArray_isValid(swigCPtr);
  }

  public void _setBuffer(Buffer buffer) {
    ixdedorDataSWIGPINVOKE.AbstractArray__setBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

}

}

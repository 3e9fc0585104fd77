/*
 * Wraps a native vector of AffineMatrix4x4 values and keeps the same lifetime rules as the pointer
 * vector: a HandleRef to the native object, an ownership flag that decides whether Dispose deletes
 * it, and a lock so that release happens once. Elements go to and come from ixdedorSWIGPINVOKE
 * directly as AffineMatrix4x4 rather than through getCPtr handles, so no element wrapper or
 * per-element ownership flag is involved. Calls that can fail on the native side are followed by
 * the SWIGPendingException check, which rethrows the pending exception in the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class AffineMatrix4x4Vector : CSBase, IDisposable {
  /// <summary>
  /// Kept in a HandleRef so this wrapper stays reachable for the whole of each native call that
  /// uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native vector. Pass false for a pointer owned
  /// elsewhere.
  /// </summary>
  public AffineMatrix4x4Vector(IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AffineMatrix4x4Vector obj) {
    // A null wrapper maps to a zero handle, for example when null is passed to AddRange,
    // InsertRange or SetRange.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle changes; the ownership flag is kept.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~AffineMatrix4x4Vector() {
    Dispose(false);
  }

  public void Dispose() {
    // Dispose(true) performs the release, and suppressing finalization stops the finalizer from
    // attempting it again.
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared inside the lock before unreference or delete runs. Whichever of Dispose
  /// and the finalizer runs first releases the native object, and the other then finds nothing to
  /// do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
                      // Attempt to access invalid memory.  Failure related to memory garbage collection.
                      // Should not be triggered if programmer follows pattern in swig documentation
          }
        }
        // A referenced object is only unreferenced and never passed to delete.
        return;
      }
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_AffineMatrix4x4Vector(swigCPtr);
      }
    }
  }

  public void Clear() {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Clear(swigCPtr);
  }

  public void Add(AffineMatrix4x4 x) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_reserve(swigCPtr, n);
  }

  public AffineMatrix4x4Vector() : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the contents of other's native vector. A null other is sent as a zero pointer, and any
  /// pending native exception is rethrown after the wrapper is built.
  /// </summary>
  public AffineMatrix4x4Vector(AffineMatrix4x4Vector other) : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_1(AffineMatrix4x4Vector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4Vector(int capacity) : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4Vector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private AffineMatrix4x4 getitemcopy(int index) {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_getitemcopy(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private AffineMatrix4x4 getitem(int index) {
    // Unlike the pointer vector, the element comes back directly as AffineMatrix4x4 with no handle
    // or ownership flag attached.
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_getitem(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, AffineMatrix4x4 val) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_setitem(swigCPtr, index, val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(AffineMatrix4x4Vector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_AddRange(swigCPtr, AffineMatrix4x4Vector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4Vector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_GetRange(swigCPtr, index, count);
    // The caller owns the returned vector and should Dispose it. A zero pointer from the native
    // side gives null.
    AffineMatrix4x4Vector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4Vector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, AffineMatrix4x4 x) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Insert(swigCPtr, index, x);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, AffineMatrix4x4Vector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_InsertRange(swigCPtr, index, AffineMatrix4x4Vector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static AffineMatrix4x4Vector Repeat(AffineMatrix4x4 value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Repeat(value, count);
    // Ownership is the same as for GetRange: the new vector belongs to the caller.
    AffineMatrix4x4Vector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4Vector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, AffineMatrix4x4Vector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4Vector_SetRange(swigCPtr, index, AffineMatrix4x4Vector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native vector whose elements are pointers to AffineMatrix4x4 instances with double
 * elements, and forwards each list operation to a matching ixdedorSWIGPINVOKE entry point with
 * this wrapper's handle as the first argument. Element arguments go through
 * SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr, so a null element reaches the native
 * side as a zero pointer. After most native calls the code checks SWIGPendingException and
 * rethrows any exception the native side left pending, so the error surfaces in the managed caller
 * right after the failing call. Whether Dispose frees the native vector depends on swigCMemOwn,
 * which the constructor sets and the first release clears.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {
public class AffineMatrix4x4PtrVector : CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector; a wrapper built with
  /// false never frees it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructors below pass true. A caller that hands in a pointer owned elsewhere must
  /// pass false, or Dispose will release memory that is still in use.
  /// </summary>
  public AffineMatrix4x4PtrVector(IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AffineMatrix4x4PtrVector obj) {
    // A null wrapper maps to a zero handle, which is what the native call receives for a null
    // vector argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the handle is swapped and swigCMemOwn is left as it was, so the ownership of the old
  /// pointer carries over to the new one.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~AffineMatrix4x4PtrVector() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from releasing the vector concurrently. Clearing
  /// swigCMemOwn before the native call means a second Dispose sees false and does nothing.
  /// Referenced classes give up their reference through unreference(), while other classes are
  /// deleted outright. Both branches skip a zero handle.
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
        // Returning here keeps a referenced object from also reaching the delete call below.
        return;
      }
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_AffineMatrix4x4PtrVector(swigCPtr);
      }
    }
  }

  public void Clear() {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Clear(swigCPtr);
  }

  public void Add(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t x) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Add(swigCPtr, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(x));
  }

  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_reserve(swigCPtr, n);
  }

  public AffineMatrix4x4PtrVector() : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_0(), true) {
  }

  /// <summary>
  /// If other is null, the native copy constructor receives a zero pointer. Any exception it leaves
  /// pending is thrown only after the wrapper has been built.
  /// </summary>
  public AffineMatrix4x4PtrVector(AffineMatrix4x4PtrVector other) : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_1(AffineMatrix4x4PtrVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4PtrVector(int capacity) : this(ixdedorSWIGPINVOKE.new_AffineMatrix4x4PtrVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private AffineMatrix4x4 getitemcopy(int index) {
    AffineMatrix4x4 ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_getitemcopy(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t getitem(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_getitem(swigCPtr, index);
    // The element wrapper is created with ownership false, so disposing it never frees the matrix
    // the vector still points to. A zero pointer becomes null.
    SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t val) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_setitem(swigCPtr, index, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(AffineMatrix4x4PtrVector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_AddRange(swigCPtr, AffineMatrix4x4PtrVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4PtrVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_GetRange(swigCPtr, index, count);
    // The returned vector is a new native object owned by the caller, who should Dispose it. A
    // zero pointer from the native side yields null.
    AffineMatrix4x4PtrVector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4PtrVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t x) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Insert(swigCPtr, index, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, AffineMatrix4x4PtrVector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_InsertRange(swigCPtr, index, AffineMatrix4x4PtrVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static AffineMatrix4x4PtrVector Repeat(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Repeat(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(value), count);
    // As with GetRange, the caller owns the new vector. Here value is passed to the native side as
    // a pointer handle rather than as a matrix.
    AffineMatrix4x4PtrVector ret = (cPtr == IntPtr.Zero) ? null : new AffineMatrix4x4PtrVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, AffineMatrix4x4PtrVector values) {
    ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_SetRange(swigCPtr, index, AffineMatrix4x4PtrVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t value) {
    bool ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Contains(swigCPtr, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(value));
    return ret;
  }

  public int IndexOf(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t value) {
    int ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_IndexOf(swigCPtr, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t value) {
    int ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_LastIndexOf(swigCPtr, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(value));
    return ret;
  }

  public bool Remove(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t value) {
    bool ret = ixdedorSWIGPINVOKE.AffineMatrix4x4PtrVector_Remove(swigCPtr, SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t.getCPtr(value));
    return ret;
  }

}

}

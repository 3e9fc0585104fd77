/*
 * Wraps a native iterator over the nodes of a one-dimensional deformable, offering copy,
 * assignment, comparison, stepping and access to the current node and segment. Ownership of each
 * returned wrapper depends on the call: next and prev yield iterators owned by their wrappers,
 * while inc, dec and Assign return wrappers that do not own their pointer. Calls that take another
 * iterator or a node reference check for a pending native error and rethrow it.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DIterator : ixdedor.CSBase, IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn marks whether Dispose deletes the native iterator; wrappers around borrowed
  /// pointers pass false.
  /// </summary>
  public Deformable1DIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Deformable1DIterator() {
    Dispose(false);
  }

  new public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorModelSWIGPINVOKE.delete_Deformable1DIterator(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Starts from the given node reference. An error raised natively surfaces as a managed exception
  /// once construction finishes.
  /// </summary>
  public Deformable1DIterator(Deformable1DNodeRef node) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_0(Deformable1DNodeRef.getCPtr(node)), true) {
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another iterator into a new native iterator owned by this wrapper.
  /// </summary>
  public Deformable1DIterator(Deformable1DIterator other) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_1(Deformable1DIterator.getCPtr(other)), true) {
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Deformable1DIterator Assign(Deformable1DIterator other) {
    // The result is not owned, so disposing ret leaves the native iterator it points to alive.
    Deformable1DIterator ret = new Deformable1DIterator(ixdedorModelSWIGPINVOKE.Deformable1DIterator_Assign(swigCPtr, Deformable1DIterator.getCPtr(other)), false);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNodeRef __ref__() {
    // Unlike __deref__, a zero pointer is not mapped to null here; a wrapper is created
    // regardless.
    return new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DIterator___ref__(swigCPtr), false);
  }

  public Deformable1DNodeRef __deref__() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DIterator___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNodeRef(cPtr, false);
  }

  public bool EqualWith(Deformable1DIterator other) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DIterator_EqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Deformable1DIterator other) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DIterator_NotEqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBegin() {
    return ixdedorModelSWIGPINVOKE.Deformable1DIterator_isBegin(swigCPtr);
  }

  public bool isEnd() {
    return ixdedorModelSWIGPINVOKE.Deformable1DIterator_isEnd(swigCPtr);
  }

  public bool equal(Deformable1DIterator other) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DIterator_equal(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator inc() {
    // The returned wrapper does not own its pointer, so disposing it leaves the native iterator
    // alive.
    return new Deformable1DIterator(ixdedorModelSWIGPINVOKE.Deformable1DIterator_inc(swigCPtr), false);
  }

  public Deformable1DIterator dec() {
    return new Deformable1DIterator(ixdedorModelSWIGPINVOKE.Deformable1DIterator_dec(swigCPtr), false);
  }

  public Deformable1DIterator next() {
    // The returned iterator is owned, so Dispose or the finalizer deletes it. A loop that calls
    // next creates one owned native iterator per call.
    return new Deformable1DIterator(ixdedorModelSWIGPINVOKE.Deformable1DIterator_next(swigCPtr), true);
  }

  public Deformable1DIterator prev() {
    return new Deformable1DIterator(ixdedorModelSWIGPINVOKE.Deformable1DIterator_prev(swigCPtr), true);
  }

  public Deformable1DNode get() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DIterator_get(swigCPtr);
    // A zero pointer becomes null, so callers should test the result for null. The node wrapper
    // never owns its pointer.
    return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
  }

  public Segment getSegment() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DIterator_getSegment(swigCPtr);
    // Uses the same null mapping as get, with a non-owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
  }

  public bool LessThan(Deformable1DNodeRef rp) {
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DIterator_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    return ixdedorModelSWIGPINVOKE.Deformable1DIterator_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorModelSWIGPINVOKE.Deformable1DIterator_isValid(swigCPtr);
  }

}

}

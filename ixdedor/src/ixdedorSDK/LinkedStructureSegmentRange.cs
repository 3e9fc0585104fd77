/*
 * Wraps a native range of linked-structure segments. A range can be built empty, from a begin and
 * an end iterator, or from a begin iterator and a segment count. begin and end hand out owned
 * iterators, front and back return non-owning segment wrappers or null, and size and empty report
 * the native count. Disposal follows the same pattern as the iterator: an owned object is
 * unreferenced or deleted once, under a lock.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class LinkedStructureSegmentRange : ixdedor.CSBase, IDisposable {
  private new HandleRef swigCPtr;
  /// <summary>
  /// Shadows the base ownership flag, which is fixed by base(false); this one decides whether
  /// Dispose releases the native range.
  /// </summary>
  protected new bool swigCMemOwn;

  public LinkedStructureSegmentRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinkedStructureSegmentRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~LinkedStructureSegmentRange() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership before release keeps a finalizer run after Dispose from freeing the native
  /// range twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSDKSWIGPINVOKE.delete_LinkedStructureSegmentRange(swigCPtr);
      }
    }
  }

  public LinkedStructureSegmentRange() : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_0(), true) {
  }

  public LinkedStructureSegmentRange(LinkedStructureSegmentIterator begin, LinkedStructureSegmentIterator end) : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_1(LinkedStructureSegmentIterator.getCPtr(begin), LinkedStructureSegmentIterator.getCPtr(end)), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Describes the range by its start and a number of segments instead of an end iterator; native
  /// errors are rethrown after construction.
  /// </summary>
  public LinkedStructureSegmentRange(LinkedStructureSegmentIterator begin, ulong numSegments) : this(ixdedorSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_2(LinkedStructureSegmentIterator.getCPtr(begin), numSegments), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper does not own its native object, so disposing it does not free the range.
  /// </summary>
  public LinkedStructureSegmentRange Assign(LinkedStructureSegmentRange other) {
    LinkedStructureSegmentRange ret = new LinkedStructureSegmentRange(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_Assign(swigCPtr, LinkedStructureSegmentRange.getCPtr(other)), false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call produces a fresh owned iterator that must be disposed independently of the range.
  /// </summary>
  public LinkedStructureSegmentIterator begin() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_begin(swigCPtr), true);
  }

  public LinkedStructureSegmentIterator end() {
    return new LinkedStructureSegmentIterator(ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_end(swigCPtr), true);
  }

  /// <summary>
  /// front and back give null when the native side returns a zero pointer, and their wrappers never
  /// own the segment.
  /// </summary>
  public LinkedSegment front() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_front(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
  }

  public LinkedSegment back() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_back(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
  }

  public ulong size() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_size(swigCPtr);
  }

  public bool empty() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructureSegmentRange_empty(swigCPtr);
  }
}
}

namespace ixdedorCable {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A SegmentRange specifies the range of cable segments between two iterators.
/// </summary>
public class SegmentRange : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false makes isReferencedClass() false, so Dispose deletes the native object rather
  /// than calling unreference(). cMemoryOwn decides whether this wrapper deletes it at all.
  /// </summary>
  public SegmentRange(IntPtr cPtr, bool cMemoryOwn) : base( false /* Not a referenced class */) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here.
  /// </summary>
  public static HandleRef getCPtr(SegmentRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr  ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~SegmentRange() {
    Dispose(false);
  }

  public void Dispose() {
        Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        // Clearing the flag before releasing makes any later Dispose a no-op, so the native object
        // is released at most once.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch ( AccessViolationException ) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCableSWIGPINVOKE.delete_SegmentRange(swigCPtr);
        }
      }
    }
  }

  /**
  Create a default range (empty list).
  */
  public SegmentRange() : this(ixdedorCableSWIGPINVOKE.new_SegmentRange__SWIG_0(), true) {
  }

  /**
  Create a range between two cable iterators or segments.
  \param[in] begin The initial value of the range.
  \param[in] end The end value of the range.
  */
  public SegmentRange(CableIterator begin, CableIterator end) : this(ixdedorCableSWIGPINVOKE.new_SegmentRange__SWIG_1(CableIterator.getCPtr(begin), CableIterator.getCPtr(end)), true) {
    // A native error is stored as a pending exception during the call and rethrown here so it
    // reaches the caller.
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Create a range between an iterator and a number of segments. Using all segments of the cable:
  \code{.cs}
  SegmentRange seg = new SegmentRange(cable.begin(), cable.getNumSegments());
  \endcode
  \param[in] begin The initial value of the range.
  \param[in] numSegments The number of segments in the range (like pos in at()).
  */
  public SegmentRange(CableIterator begin, ulong numSegments) : this(ixdedorCableSWIGPINVOKE.new_SegmentRange__SWIG_2(CableIterator.getCPtr(begin), numSegments), true) {
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Assign other to *this.
  \param[in] other The segments that should be copied to this.
  \return ref to (this)
  */
  public SegmentRange Assign(SegmentRange other) {
    // The result does not own its native object and never deletes it; this range must outlive it.
    SegmentRange ret = new ixdedorCable.SegmentRange(ixdedorCableSWIGPINVOKE.SegmentRange_Assign(swigCPtr, SegmentRange.getCPtr(other)), false);
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  \return First position of the range.
  */
  public CableIterator begin() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.SegmentRange_begin(swigCPtr);
    CableIterator ret = null;
    if( cPtr != IntPtr.Zero ) {
      // The iterator is reused from the shared pool and pointed at the new native iterator, which
      // it then owns. A zero pointer yields null.
      ret = CableIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr,true);
    }
    return ret;
  }

  /**
  \return One past last positon of the range.
  */
  public CableIterator end() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.SegmentRange_end(swigCPtr);
    CableIterator ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = CableIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr,true);
    }
    return ret;
  }

  /**
  \return The segment at the front of the range.
  */
  public CableSegment front() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.SegmentRange_front(swigCPtr);
    // The segment wrapper does not own the native segment, so disposing it never deletes the
    // segment.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCable.CableSegment(cPtr, false);
  }

  /**
  \return The segment at the back of the range.
  */
  public CableSegment back() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.SegmentRange_back(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCable.CableSegment(cPtr, false);
  }

  /**
  \return The number of segments in the range.
  */
  public ulong size() {
    return ixdedorCableSWIGPINVOKE.SegmentRange_size(swigCPtr);
  }

  /**
  \return True if there's no segments in the range.
  */
  public bool empty() {
    return ixdedorCableSWIGPINVOKE.SegmentRange_empty(swigCPtr);
  }
}
//---------------------------------------------------------------------------


}

/*
 * Presents a native range of track nodes as a read-only managed collection. A range is built from
 * begin and end iterators or from a begin iterator and a count. size, at and the iterator
 * accessors forward to garveToSWIGPINVOKE. Length and the indexer adapt those calls to int, and
 * the nested enumerator walks indexes 0 to Length-1 through the indexer, refusing to continue once
 * Length changes.
 */
namespace garveTo {

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;

public class TrackNodeRange : ixdedor.CSBase, IDisposable, IEnumerable<TrackNode>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TrackNodeRange(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TrackNodeRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // locking of a managed object may have been unlocked by the CLR before calling Dispose
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackNodeRange(swigCPtr);
        }
      }
    }
  }

  public int Length { get { return (int)size(); } }

  /// <summary>
  /// A negative index becomes a large uint before reaching at; for example -1 becomes 4294967295.
  /// </summary>
  public TrackNode this[int index] { get { return at((uint)index); } }

  /// <summary>
  /// The public overload returns the concrete enumerator, which foreach binds to directly; every
  /// GetEnumerator call creates a fresh enumerator with its own snapshot of Length.
  /// </summary>
  public LinkedSegmentRangeEnumerator GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }
  IEnumerator<TrackNode> IEnumerable<TrackNode>.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }

  public TrackNodeRange() : this(garveToSWIGPINVOKE.new_TrackNodeRange__SWIG_0(), true) {
  }

  /// <summary>
  /// Both constructors rethrow a native exception raised while building the range.
  /// </summary>
  public TrackNodeRange(TrackNodeIterator begin, TrackNodeIterator end) : this(garveToSWIGPINVOKE.new_TrackNodeRange__SWIG_1(TrackNodeIterator.getCPtr(begin), TrackNodeIterator.getCPtr(end)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeRange(TrackNodeIterator begin, ulong numSegments) : this(garveToSWIGPINVOKE.new_TrackNodeRange__SWIG_2(TrackNodeIterator.getCPtr(begin), numSegments), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeRange Assign(TrackNodeRange other) {
    // The result wraps the native return value without ownership, so disposing it releases
    // nothing.
    TrackNodeRange ret = new TrackNodeRange(garveToSWIGPINVOKE.TrackNodeRange_Assign(swigCPtr, getCPtr(other)), false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator begin() {
    // begin and end return owning iterator wrappers that are disposed separately from this range.
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeRange_begin(swigCPtr), true);
    return ret;
  }

  public TrackNodeIterator end() {
    TrackNodeIterator ret = new TrackNodeIterator(garveToSWIGPINVOKE.TrackNodeRange_end(swigCPtr), true);
    return ret;
  }

  public TrackNode front() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeRange_front(swigCPtr);
    // front, back and at wrap nodes without ownership and return null for a zero native pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  public TrackNode back() {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeRange_back(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  public ulong size() {
    ulong ret = garveToSWIGPINVOKE.TrackNodeRange_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = garveToSWIGPINVOKE.TrackNodeRange_empty(swigCPtr);
    return ret;
  }

  public TrackNode at(uint index) {
    global::System.IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeRange_at(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  public sealed class LinkedSegmentRangeEnumerator : IEnumerator, IEnumerator<TrackNode> {
    private TrackNodeRange collectionRef;
    private int currentIndex;
    private TrackNode currentObject;
    /// <summary>
    /// Length as captured at construction; MoveNext and Reset compare against it to detect a change
    /// in the range's size.
    /// </summary>
    private int currentSize;

    public LinkedSegmentRangeEnumerator(TrackNodeRange collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Length;
    }

    public TrackNode Current {
      get {
        // Checked in order: not started, past the end, then no current node. Because MoveNext
        // clears currentObject whenever it returns false, reading Current after the walk ends
        // fails on the last check.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    object IEnumerator.Current { get { return Current; } }

    public bool MoveNext() {
      int size = collectionRef.Length;
      // A step needs both a further index and an unchanged size. With 3 nodes, calls return true
      // at indexes 0, 1 and 2, and the fourth finds 3 < 3 false, returns false and leaves
      // currentIndex at 2.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return moveOkay;
      } else {
        // Clearing the node makes Current throw after a failed step, whether the end was reached
        // or the size changed.
        currentObject = null;
        return moveOkay;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // State is cleared before the size check, so the enumerator is back at its start even when
      // this throws.
      if (collectionRef.Length != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Only clears the enumerator's position; the range and its native object are left untouched.
      currentIndex = -1;
      currentObject = null;
    }
  }
}

}

/*
 * Wraps a native vector of TrackNodeDesc with a List-like managed API. Most operations forward to
 * garveToSWIGPINVOKE and then rethrow any exception the native side left pending, so native errors
 * surface as managed exceptions. Elements are handed out in two ways: the indexer and the
 * enumerator return wrappers that do not own their elements, while CopyTo returns owning copies.
 * The nested enumerator records Count when it is created and stops advancing once the live count
 * differs.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TrackNodeDescVector : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<TrackNodeDesc> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TrackNodeDescVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackNodeDescVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TrackNodeDescVector() {
    Dispose(false);
  }

  public void Dispose() {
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
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        garveToSWIGPINVOKE.delete_TrackNodeDescVector(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Adds elements in the collection's own order; an element that is not a TrackNodeDesc fails the
  /// foreach cast with InvalidCastException.
  /// </summary>
  public TrackNodeDescVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TrackNodeDesc element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Always false: the vector can grow and shrink through Add, Insert and RemoveAt.
  /// </summary>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Get returns a wrapper created with cMemoryOwn false, so disposing it does not delete the
  /// stored element; set passes the value's handle to the native setitem.
  /// </summary>
  public TrackNodeDesc this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Shrinking below the element count is rejected: with Count 3, setting Capacity to 2 throws,
      // while 10 is passed to reserve as (uint)10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// False: no lock guards element access, so callers sharing a vector across threads must
  /// synchronize themselves.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(TrackNodeDesc[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TrackNodeDesc[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, TrackNodeDesc[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 4, index 2 and count 3 give 5, which is more than 4, so the call throws;
    // the array side is checked the same way using arrayIndex.
    if (index + count > this.Count || arrayIndex + count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot gets a wrapper created with ownership through getitemcopy, unlike the wrappers the
    // indexer returns.
    for (int i = 0; i < count; i++)
      array.SetValue(getitemcopy(index + i), arrayIndex + i);
  }

  System.Collections.Generic.IEnumerator<TrackNodeDesc> System.Collections.Generic.IEnumerable<TrackNodeDesc>.GetEnumerator() {
    return new TrackNodeDescVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TrackNodeDescVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach over the vector binds to
  /// it directly instead of going through the interfaces.
  /// </summary>
  public TrackNodeDescVectorEnumerator GetEnumerator() {
    return new TrackNodeDescVectorEnumerator(this);
  }

  public void Clear() {
    garveToSWIGPINVOKE.TrackNodeDescVector_Clear(swigCPtr);
  }

  public void Add(TrackNodeDesc x) {
    garveToSWIGPINVOKE.TrackNodeDescVector_Add(swigCPtr, TrackNodeDesc.getCPtr(x));
    // Native errors are recorded as pending rather than thrown across the boundary; this check
    // rethrows them in managed code.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return garveToSWIGPINVOKE.TrackNodeDescVector_size(swigCPtr);
  }

  private uint capacity() {
    return garveToSWIGPINVOKE.TrackNodeDescVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    garveToSWIGPINVOKE.TrackNodeDescVector_reserve(swigCPtr, n);
  }

  public TrackNodeDescVector() : this(garveToSWIGPINVOKE.new_TrackNodeDescVector__SWIG_0(), true) {
  }

  public TrackNodeDescVector(TrackNodeDescVector other) : this(garveToSWIGPINVOKE.new_TrackNodeDescVector__SWIG_1(TrackNodeDescVector.getCPtr(other)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeDescVector(int capacity) : this(garveToSWIGPINVOKE.new_TrackNodeDescVector__SWIG_2(capacity), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private TrackNodeDesc getitemcopy(int index) {
    // true: the caller owns this copy, and its Dispose deletes it.
    TrackNodeDesc ret = new TrackNodeDesc(garveToSWIGPINVOKE.TrackNodeDescVector_getitemcopy(swigCPtr, index), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TrackNodeDesc getitem(int index) {
    // false: the wrapper refers to an element that the vector still owns.
    TrackNodeDesc ret = new TrackNodeDesc(garveToSWIGPINVOKE.TrackNodeDescVector_getitem(swigCPtr, index), false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TrackNodeDesc val) {
    garveToSWIGPINVOKE.TrackNodeDescVector_setitem(swigCPtr, index, TrackNodeDesc.getCPtr(val));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TrackNodeDescVector values) {
    garveToSWIGPINVOKE.TrackNodeDescVector_AddRange(swigCPtr, TrackNodeDescVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeDescVector GetRange(int index, int count) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeDescVector_GetRange(swigCPtr, index, count);
    // The range comes back as a new vector owned by the caller; a zero pointer yields null.
    TrackNodeDescVector ret = (cPtr == IntPtr.Zero) ? null : new TrackNodeDescVector(cPtr, true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TrackNodeDesc x) {
    garveToSWIGPINVOKE.TrackNodeDescVector_Insert(swigCPtr, index, TrackNodeDesc.getCPtr(x));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TrackNodeDescVector values) {
    garveToSWIGPINVOKE.TrackNodeDescVector_InsertRange(swigCPtr, index, TrackNodeDescVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    garveToSWIGPINVOKE.TrackNodeDescVector_RemoveAt(swigCPtr, index);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    garveToSWIGPINVOKE.TrackNodeDescVector_RemoveRange(swigCPtr, index, count);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TrackNodeDescVector Repeat(TrackNodeDesc value, int count) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackNodeDescVector_Repeat(TrackNodeDesc.getCPtr(value), count);
    // The resulting vector is owned by the caller, the same as with GetRange.
    TrackNodeDescVector ret = (cPtr == IntPtr.Zero) ? null : new TrackNodeDescVector(cPtr, true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    garveToSWIGPINVOKE.TrackNodeDescVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    garveToSWIGPINVOKE.TrackNodeDescVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TrackNodeDescVector values) {
    garveToSWIGPINVOKE.TrackNodeDescVector_SetRange(swigCPtr, index, TrackNodeDescVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Walks the vector through its indexer one element at a time, holding a reference to the live
  /// vector rather than a copy of it.
  /// </summary>
  public sealed class TrackNodeDescVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TrackNodeDesc>, IDisposable {
    private TrackNodeDescVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at creation; MoveNext refuses to advance once the live Count differs from it.
    /// </summary>
    private int currentSize;

    public TrackNodeDescVectorEnumerator(TrackNodeDescVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public TrackNodeDesc Current {
      get {
        // Checks run in order: not yet started (index -1), past the end (index beyond currentSize
        // - 1), then a null currentObject, which MoveNext leaves after it refuses to move.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (TrackNodeDesc)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with a captured size of 3, an Add that makes Count 4 sets moveOkay to false even
      // though elements remain, and currentIndex stays where it was.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Read through the indexer, so Current is a wrapper that does not own the element.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound first; the exception then reports that the recorded size no longer
      // matches the vector.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Resets only the enumerator's position; the vector itself is not disposed.
      currentIndex = -1;
      currentObject = null;
    }
  }
}
}

/*
 * Exposes a native vector of TrackWheelRef smart pointers as a growable managed list with
 * indexing, range operations and enumeration. Each operation forwards to a garveToSWIGPINVOKE
 * entry point on the native vector. The ones that can fail there are followed by a
 * SWIGPendingException check that rethrows a recorded native error. The same ownership flag and
 * Dispose scheme as TrackWheelRef decide whether the native vector is freed. Indexing and
 * enumeration hand out non-owning element wrappers, while CopyTo hands out owning ones. The nested
 * enumerator detects changes in Count but not replaced elements.
 */
namespace garveTo {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TrackWheelRefVector : ixdedor.CSBase, IDisposable, IEnumerable<TrackWheelRef>
{
  /// <summary>
  /// Native vector address; HandleRef keeps this wrapper reachable during each interop call.
  /// </summary>
  private HandleRef swigCPtr;

  /** Default constructor */
  public TrackWheelRefVector() : this(garveToSWIGPINVOKE.new_TrackWheelRefVector__SWIG_0(), true) {
  }

  /// <summary>
  /// True when disposing must free the native vector; it is cleared before the release, so the
  /// release happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public TrackWheelRefVector(IntPtr cPtr, bool cMemoryOwn) :base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackWheelRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }
  ~TrackWheelRefVector() {
    Dispose(false);
  }

  /** Tell garbage collector that object is being finalized */
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same rules as TrackWheelRef.Dispose. Referenced classes drop a reference through
  /// unreference(), other vectors are deleted, and non-owning wrappers or zero handles are left
  /// alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException avex) {
            // Trapping AccessViolationException because ~TrackWheelRefVector is called
            // after ObjectPool is disposed.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackWheelRefVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Starts from an empty native vector and Adds each element in order. The foreach casts every
  /// item to TrackWheelRef, so an item of another type raises InvalidCastException. An empty
  /// collection gives an empty vector.
  /// </summary>
  public TrackWheelRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TrackWheelRef element in c) {
      this.Add(element);
    }
  }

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
  /// Reads return a non-owning wrapper from getitem, so disposing it does not release the element;
  /// writes go through setitem. Index checks happen natively and surface through the
  /// pending-exception check.
  /// </summary>
  public TrackWheelRef this[int index]  {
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
    // Capacity can only be set at or above the current size. With Count 5, setting 4 throws
    // ArgumentOutOfRangeException, while 8 calls reserve(8). A negative value is always below size
    // and throws before the uint cast.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(TrackWheelRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TrackWheelRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before anything is written. With Count 4, index 2 and count 3, the sum
  /// 2+3 exceeds 4, so it throws and the array is unchanged. Elements come from getitemcopy, so
  /// each slot gets an owning wrapper.
  /// </summary>
  public void CopyTo(int index, TrackWheelRef[] array, int arrayIndex, int count)
  {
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }
      System.Collections.Generic.IEnumerator<TrackWheelRef> IEnumerable<TrackWheelRef>.GetEnumerator() {
        return new TrackWheelRefVectorEnumerator(this);
      }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TrackWheelRefVectorEnumerator(this);
  }

    /// <summary>
    /// This typed public overload lets foreach use the sealed enumerator directly. All three
    /// GetEnumerator forms start a new enumerator at index -1.
    /// </summary>
    public TrackWheelRefVectorEnumerator GetEnumerator() {
    return new TrackWheelRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class TrackWheelRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TrackWheelRef>, IDisposable
  {
    private TrackWheelRefVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element at currentIndex. It is null before the first MoveNext, after a failed
    /// MoveNext, and after Reset or Dispose, and Current throws while it is null.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare against it to detect insertions
    /// or removals.
    /// </summary>
    private int currentSize;

    public TrackWheelRefVectorEnumerator(TrackWheelRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checks run in this order: not started (-1), past the end of the captured size, then no
    /// current element.
    /// </summary>
    public TrackWheelRef Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (TrackWheelRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current { 
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index lies inside the captured size and Count is unchanged. For
    /// 3 elements, the calls return true, true, true and then false. If an Add makes Count 4 after
    /// the first step, the next call returns false and Current then throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Clears the position before checking Count, so the enumerator is rewound even when the
    /// exception is thrown. The captured size is not refreshed, so after a size change MoveNext
    /// keeps returning false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    garveToSWIGPINVOKE.TrackWheelRefVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's native pointer, so a null element becomes a zero pointer; any native
  /// error is rethrown after the call.
  /// </summary>
  public void Add(TrackWheelRef x) {
    garveToSWIGPINVOKE.TrackWheelRefVector_Add(swigCPtr, TrackWheelRef.getCPtr(x));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and back the Count and Capacity properties.
  /// </summary>
  private uint size() {
    return garveToSWIGPINVOKE.TrackWheelRefVector_size(swigCPtr);
  }

  private uint capacity() {
    return garveToSWIGPINVOKE.TrackWheelRefVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    garveToSWIGPINVOKE.TrackWheelRefVector_reserve(swigCPtr, n);
  }

  public TrackWheelRefVector(TrackWheelRefVector other) : this(garveToSWIGPINVOKE.new_TrackWheelRefVector__SWIG_1(TrackWheelRefVector.getCPtr(other)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackWheelRefVector(int capacity) : this(garveToSWIGPINVOKE.new_TrackWheelRefVector__SWIG_2(capacity), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private TrackWheelRef getitemcopy(int index) {
    // Built with true, unlike getitem below, so each wrapper CopyTo places in the array frees its
    // native pointer when disposed.
    TrackWheelRef ret = new TrackWheelRef(garveToSWIGPINVOKE.TrackWheelRefVector_getitemcopy(swigCPtr, index), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TrackWheelRef getitem(int index) {
    // Built with false, so disposing the returned wrapper never releases the element.
    TrackWheelRef ret = new TrackWheelRef(garveToSWIGPINVOKE.TrackWheelRefVector_getitem(swigCPtr, index), false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TrackWheelRef val) {
    garveToSWIGPINVOKE.TrackWheelRefVector_setitem(swigCPtr, index, TrackWheelRef.getCPtr(val));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TrackWheelRefVector values) {
    garveToSWIGPINVOKE.TrackWheelRefVector_AddRange(swigCPtr, TrackWheelRefVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackWheelRefVector GetRange(int index, int count) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRefVector_GetRange(swigCPtr, index, count);
    // The sub-vector is a new native vector owned by the returned wrapper, and a zero pointer
    // yields null. The pending-exception check still follows, so a native range error throws
    // instead of returning.
    TrackWheelRefVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelRefVector(cPtr, true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TrackWheelRef x) {
    garveToSWIGPINVOKE.TrackWheelRefVector_Insert(swigCPtr, index, TrackWheelRef.getCPtr(x));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TrackWheelRefVector values) {
    garveToSWIGPINVOKE.TrackWheelRefVector_InsertRange(swigCPtr, index, TrackWheelRefVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    garveToSWIGPINVOKE.TrackWheelRefVector_RemoveAt(swigCPtr, index);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    garveToSWIGPINVOKE.TrackWheelRefVector_RemoveRange(swigCPtr, index, count);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TrackWheelRefVector Repeat(TrackWheelRef value, int count) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelRefVector_Repeat(TrackWheelRef.getCPtr(value), count);
    // Builds a new owned vector holding count entries of value; a null value is passed as a zero
    // pointer.
    TrackWheelRefVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelRefVector(cPtr, true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    garveToSWIGPINVOKE.TrackWheelRefVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Reverses only count elements starting at index. A bad range is reported natively and rethrown
  /// here, which the whole-vector overload above never checks for.
  /// </summary>
  public void Reverse(int index, int count) {
    garveToSWIGPINVOKE.TrackWheelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values, which is read through its native
  /// pointer.
  /// </summary>
  public void SetRange(int index, TrackWheelRefVector values) {
    garveToSWIGPINVOKE.TrackWheelRefVector_SetRange(swigCPtr, index, TrackWheelRefVector.getCPtr(values));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Presents a native vector of spline points as a growable, writable managed list, with an indexer,
 * Count, Capacity, copying, range operations and enumeration. Each operation forwards to
 * ixdedorUtilSWIGPINVOKE, and calls that can fail natively check the pending-exception flag
 * afterwards and rethrow. The indexer returns Point wrappers built with ownership false, while
 * CopyTo fills arrays with owned Points from getitemcopy. The nested enumerator records Count when
 * it is created and stops once the size no longer matches.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SplinePointVector : global::ixdedor.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Spline.Point> {
  /// <summary>
  /// Handle to the native vector, paired with this wrapper so the wrapper stays reachable during
  /// native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector; instances returned by Spline.getPoints
  /// carry false.
  /// </summary>
  protected bool swigCMemOwn;

  public SplinePointVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SplinePointVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~SplinePointVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native vector once, under the lock, either through unreference() or through
  /// delete_SplinePointVector, after clearing ownership.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (global::System.AccessViolationException)
          {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorUtilSWIGPINVOKE.delete_SplinePointVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Adds each element in turn; a null collection is rejected before anything is added, and an
  /// element that is not a Spline.Point makes the foreach cast throw InvalidCastException partway
  /// through.
  /// </summary>
  public SplinePointVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (Spline.Point element in c) {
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

  public Spline.Point this[int index]  {
    get {
      // getitem returns a non-owning Point that refers to the element in native storage rather
      // than to a copy.
      return getitem(index);
    }
    set {
      // An index outside the vector is reported by native code as a pending exception and rethrown
      // in setitem.
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native capacity arrives as a uint and is cast to int.
      return (int) capacity();
    } 
    set {
      // For example, with Count 5, setting Capacity to 3 throws and setting it to 10 calls
      // reserve(10); a negative value is below any size, so the uint cast only ever sees
      // non-negative values.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint) value);
    }  
  }

  public int Count {
    get {
      return (int) size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(Spline.Point[] array)
  {
    // Copies every element, starting at array slot 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Spline.Point[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, Spline.Point[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // For example, with Count 4, index 2 and count 3 gives 5 > 4 and throws; with an array of
    // length 5, arrayIndex 3 and count 3 gives 6 > 5 and throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // getitemcopy builds each Point with ownership true, so every array slot holds its own owned
    // Point rather than a view into the vector.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// All three GetEnumerator entry points return a fresh SplinePointVectorEnumerator over this
  /// vector.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<Spline.Point> global::System.Collections.Generic.IEnumerable<Spline.Point>.GetEnumerator() {
    return new SplinePointVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SplinePointVectorEnumerator(this);
  }

  public SplinePointVectorEnumerator GetEnumerator() {
    return new SplinePointVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SplinePointVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Spline.Point>
  {
    /// <summary>
    /// The vector being walked; the enumerator holds no native memory of its own.
    /// </summary>
    private SplinePointVector collectionRef;
    /// <summary>
    /// The position index, where -1 means MoveNext has not yet been called or Reset has just run.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The last element fetched; it is null before the start, after Reset, or after a MoveNext that
    /// returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// The Count recorded at construction, used to notice that the vector has grown or shrunk
    /// during iteration.
    /// </summary>
    private int currentSize;

    public SplinePointVectorEnumerator(SplinePointVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Spline.Point Current
    {
      get
      {
        // The checks run in order: not started, past the end, then a null currentObject, which
        // also covers a MoveNext that returned false.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Spline.Point)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Advances only while the next index is in range and the size still matches the snapshot;
      // for example, with snapshot 3, an Add during iteration gives size 4 and MoveNext returns
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // The element is read through the indexer, so Current is a non-owning view into the
        // vector.
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        // Clearing the element makes a later Current call throw instead of returning a stale
        // element.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // The position is cleared before the size check, so even when Reset throws, the enumerator
      // is back before the start; because the snapshot is never refreshed, later MoveNext calls
      // keep returning false.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position, since the enumerator holds no native memory.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_Clear(swigCPtr);
  }

  public void Add(Spline.Point x) {
    // A null Point becomes a zero handle; any native error is reported as a pending exception and
    // rethrown.
    ixdedorUtilSWIGPINVOKE.SplinePointVector_Add(swigCPtr, Spline.Point.getCPtr(x));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // Backs Count; the native size is a uint.
    uint ret = ixdedorUtilSWIGPINVOKE.SplinePointVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorUtilSWIGPINVOKE.SplinePointVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_reserve(swigCPtr, n);
  }

  public SplinePointVector() : this(ixdedorUtilSWIGPINVOKE.new_SplinePointVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other; a null other reaches native code as a zero
  /// handle, and any error is rethrown.
  /// </summary>
  public SplinePointVector(SplinePointVector other) : this(ixdedorUtilSWIGPINVOKE.new_SplinePointVector__SWIG_1(SplinePointVector.getCPtr(other)), true) {
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector for the given capacity; a native error is rethrown as a managed
  /// exception.
  /// </summary>
  public SplinePointVector(int capacity) : this(ixdedorUtilSWIGPINVOKE.new_SplinePointVector__SWIG_2(capacity), true) {
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Spline.Point getitemcopy(int index) {
    // The true flag gives CopyTo an owned Point that is freed by its own wrapper.
    Spline.Point ret = new Spline.Point(ixdedorUtilSWIGPINVOKE.SplinePointVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Spline.Point getitem(int index) {
    // The false flag means the returned Point does not free the element, which stays in the
    // vector.
    Spline.Point ret = new Spline.Point(ixdedorUtilSWIGPINVOKE.SplinePointVector_getitem(swigCPtr, index), false);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Spline.Point val) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_setitem(swigCPtr, index, Spline.Point.getCPtr(val));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SplinePointVector values) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_AddRange(swigCPtr, SplinePointVector.getCPtr(values));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SplinePointVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.SplinePointVector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the new vector is owned by the returned wrapper.
    SplinePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SplinePointVector(cPtr, true);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Spline.Point x) {
    // The index is checked by native code, and an out-of-range value is rethrown here as a pending
    // exception.
    ixdedorUtilSWIGPINVOKE.SplinePointVector_Insert(swigCPtr, index, Spline.Point.getCPtr(x));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SplinePointVector values) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_InsertRange(swigCPtr, index, SplinePointVector.getCPtr(values));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_RemoveAt(swigCPtr, index);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SplinePointVector Repeat(Spline.Point value, int count) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.SplinePointVector_Repeat(Spline.Point.getCPtr(value), count);
    // Same rule as GetRange: null on a zero pointer, otherwise an owned vector holding the
    // repeated value.
    SplinePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SplinePointVector(cPtr, true);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorUtilSWIGPINVOKE.SplinePointVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    // The range is checked by native code; unlike the parameterless overload, this one rethrows a
    // pending error.
    ixdedorUtilSWIGPINVOKE.SplinePointVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SplinePointVector values) {
    // Overwrites elements starting at index with those in values; a native range error is rethrown
    // here.
    ixdedorUtilSWIGPINVOKE.SplinePointVector_SetRange(swigCPtr, index, SplinePointVector.getCPtr(values));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

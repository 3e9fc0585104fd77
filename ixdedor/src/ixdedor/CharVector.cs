/*
 * Presents a native vector of char as an IList<char>. Indexing, counting, insertion and removal
 * are forwarded to ixdedorSWIGPINVOKE, and the managed side keeps only the pointer and the
 * ownership flag. Calls whose native side can report an error check SWIGPendingException
 * afterwards and rethrow it to the managed caller. CharVectorEnumerator walks the vector by index
 * through the indexer and stops once Count differs from the value it captured. CopyTo validates
 * its arguments in managed code before reading elements one native call at a time.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class CharVector : CSBase
	 , global::System.IDisposable, global::System.Collections.IEnumerable
	 , global::System.Collections.Generic.IList<char>
	{
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native vector. Constructors that create a vector set it, and
  /// wrappers built from an existing pointer take it from cMemoryOwn.
  /// </summary>
  protected bool swigCMemOwn;

  public CharVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
  static HandleRef getCPtr(CharVector obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CharVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before unreference() or delete_CharVector, so a repeated Dispose, from
  /// the finalizer or a second call, skips the release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference() ; } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_CharVector(swigCPtr);
        }
      }
    }
  }

    /// <summary>
    /// this() runs first, so an empty native vector exists before the null check. foreach casts
    /// each element to char, so a non-char element raises InvalidCastException partway through
    /// filling.
    /// </summary>
    public CharVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (char element in c) {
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

  public char this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    /// <summary>
    /// The getter casts the native uint to int. The setter compares against size(), so any value
    /// below Count throws, including negatives. For example, with 5 elements, Capacity = 3 throws,
    /// while Capacity = 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The native uint size is cast to int.
    /// </summary>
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

  /// <summary>
  /// Both short overloads copy the whole vector, starting at element 0.
  /// </summary>
  public void CopyTo(char[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(char[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before anything is copied, so a failed check leaves array untouched. With Count
  /// 4, index 2 and count 3, the sum 5 exceeds 4 and it throws. With index 1, count 3 and
  /// arrayIndex 2 into a length-5 array, 2 + 3 = 5 is not above 5, so elements 1 to 3 land at
  /// positions 2 to 4.
  /// </summary>
  public void CopyTo(int index, char[] array, int arrayIndex, int count)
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
    // Each element costs its own native call to getitemcopy. SetValue boxes the char before
    // storing it.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Both interface GetEnumerator members return the same enumerator type as the public
  /// GetEnumerator. foreach on a CharVector variable binds to the public one directly.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<char> global::System.Collections.Generic.IEnumerable<char>.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  public CharVectorEnumerator GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class CharVectorEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<char>
    {
      /// <summary>
      /// The vector being walked. The enumerator reads it through Count and the indexer only.
      /// </summary>
      private CharVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the boxed current element. Null means there is no valid current element, which is
      /// the state before the first step and after any MoveNext that returned false.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction. MoveNext and Reset compare against it to detect a change
      /// in size.
      /// </summary>
      private int currentSize;

      public CharVectorEnumerator(CharVector collection) {
        collectionRef = collection;
        // -1 places the enumerator before the first element, so the first MoveNext moves to index
        // 0.
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public char Current {
        get {
          // The checks run in this order: not started, then past the captured size, then no cached
          // element.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (char)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // Count is re-read on every step. The enumerator advances only while the next index is
        // below it and it still equals the captured size. For example, with 3 captured, an Add
        // that makes Count 4 makes the next MoveNext return false. Each element is read through
        // the indexer, so in-place changes made before the step are seen.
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

      public void Reset() {
        // The index and the cached element are cleared before the size check, so the enumerator is
        // rewound even when Reset throws.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Dispose only clears the position. It leaves the vector and its native memory alone.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

  public void Clear() {
    ixdedorSWIGPINVOKE.CharVector_Clear(swigCPtr);
  }

  public void Add(char x) {
    ixdedorSWIGPINVOKE.CharVector_Add(swigCPtr, x);
  }

  /// <summary>
  /// size, capacity and reserve are private. Callers reach them through Count and Capacity, which
  /// convert between uint and int.
  /// </summary>
  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.CharVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.CharVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.CharVector_reserve(swigCPtr, n);
  }

  public CharVector() : this(ixdedorSWIGPINVOKE.new_CharVector__SWIG_0(), true) {
  }

  public CharVector(CharVector other) : this(ixdedorSWIGPINVOKE.new_CharVector__SWIG_1(ixdedor.CharVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed to native code unchecked. Any error it queues is rethrown after the owning
  /// wrapper is built.
  /// </summary>
  public CharVector(int capacity) : this(ixdedorSWIGPINVOKE.new_CharVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getitemcopy serves CopyTo, and getitem serves the indexer. Both rethrow an exception queued by
  /// native code during the call.
  /// </summary>
  private char getitemcopy(int index) {
    char ret = ixdedorSWIGPINVOKE.CharVector_getitemcopy(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private char getitem(int index) {
    char ret = ixdedorSWIGPINVOKE.CharVector_getitem(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, char val) {
    ixdedorSWIGPINVOKE.CharVector_setitem(swigCPtr, index, val);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other vector's pointer. A null argument becomes a
  /// zero handle through getCPtr.
  /// </summary>
  public void AddRange(CharVector values) {
    ixdedorSWIGPINVOKE.CharVector_AddRange(swigCPtr, ixdedor.CharVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.CharVector_GetRange(swigCPtr, index, count);
    // The wrapper owns the returned native vector, so disposing it releases the native vector.
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, char x) {
    ixdedorSWIGPINVOKE.CharVector_Insert(swigCPtr, index, x);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVector values) {
    ixdedorSWIGPINVOKE.CharVector_InsertRange(swigCPtr, index, ixdedor.CharVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.CharVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.CharVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CharVector Repeat(char value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.CharVector_Repeat(value, count);
    // As with GetRange, the result is owning. It is null only when native code returns a zero
    // pointer.
    CharVector ret = (cPtr == IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no pending-exception check, unlike Reverse(index, count).
  /// </summary>
  public void Reverse() {
    ixdedorSWIGPINVOKE.CharVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.CharVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CharVector values) {
    ixdedorSWIGPINVOKE.CharVector_SetRange(swigCPtr, index, ixdedor.CharVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove return native results directly, with no
  /// pending-exception check.
  /// </summary>
  public bool Contains(char value) {
    bool ret = ixdedorSWIGPINVOKE.CharVector_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(char value) {
    int ret = ixdedorSWIGPINVOKE.CharVector_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(char value) {
    int ret = ixdedorSWIGPINVOKE.CharVector_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(char value) {
    bool ret = ixdedorSWIGPINVOKE.CharVector_Remove(swigCPtr, value);
    return ret;
  }

}
}

/*
 * Presents a native vector of ShapeRef values as a managed list. Counting, indexing, range edits
 * and copies each forward to an ixdedorCollideSWIGPINVOKE entry point, and native failures come
 * back as pending exceptions that are rethrown after the call. The indexer hands out pooled,
 * non-owning ShapeRef views through getitem, while CopyTo uses getitemcopy, whose results own
 * their native copies. The nested enumerator reads through the indexer and stops once the element
 * count differs from the count seen when it was created. Disposal follows the same ownership rules
 * as ShapeRef.
 */
namespace ixdedorCollide {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;

public class ShapeRefVector : global::ixdedor.CSBase, IEnumerable<ShapeRef>, IDisposable {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is true for the public constructors and for the results of GetRange and Repeat.
  /// </summary>
  public ShapeRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ShapeRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected bool swigCMemOwn;
  /// <summary>Dispose the CSBase object</summary>
  /// <param name="disposing">True if called by the Dispose() method on
  /// this object, false if called by the Finalizer.</param>
  protected virtual void Dispose(bool disposing) {
    // Same release rules as ShapeRef: referenced classes lose one native reference, other owned
    // vectors are deleted, and clearing swigCMemOwn first makes a second call do nothing.
    lock(this) {

      if( isReferencedClass() )
      {
                if( swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero) )
        {
                        swigCMemOwn = false;
          try{
            unreference();
          }
          catch( global::System.AccessViolationException ) {
          }
        }
      }
      else {
                if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
                        swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ShapeRefVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Builds an empty native vector first, then appends each element in order through Add. An
  /// element that is not a ShapeRef makes the foreach cast throw InvalidCastException.
  /// </summary>
  public ShapeRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ShapeRef element in c) {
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
  /// Getting an item returns a pooled, non-owning view of the element inside the native vector
  /// rather than a copy; setting hands the value's pointer to the native setitem.
  /// </summary>
  public ShapeRef this[int index]  {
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
    // Setting a capacity below the current element count throws. Otherwise the value is cast to
    // uint and passed to reserve: with Count 4, a value of 10 reserves 10 and a value of 3 throws.
    set {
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

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ShapeRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ShapeRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements, starting at index, into array from arrayIndex, after checking every
  /// bound. For example, with Count 5, index 3 and count 3 the sum 6 exceeds 5, so an
  /// ArgumentException is thrown before anything is copied.
  /// </summary>
  public void CopyTo(int index, ShapeRef[] array, int arrayIndex, int count)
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
    // Each slot gets an owning copy from getitemcopy, so array entries do not depend on this
    // vector, and disposing them frees those copies.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<ShapeRef> IEnumerable<ShapeRef>.GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, which foreach on a ShapeRefVector
  /// variable binds to; the two explicit interface versions return the same kind.
  /// </summary>
  public ShapeRefVectorEnumerator GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ShapeRefVectorEnumerator : global::System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ShapeRef>, System.IDisposable
  {
    private ShapeRefVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext; it is null after a failed move,
    /// Reset or Dispose.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Element count captured at creation; MoveNext and Reset compare the live count against it to
    /// detect resizing.
    /// </summary>
    private int currentSize;

    public ShapeRefVectorEnumerator(ShapeRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ShapeRef Current {
      get {
        // Checks run in order. The index is -1 before the first MoveNext, and with currentSize 3
        // the last valid index is 2. Once MoveNext has returned false, currentObject is null, so
        // this reports the modified message.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ShapeRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving on needs both room for another element and an unchanged count. For example,
      // currentSize 3 and index 2 give 3 < 3, which is false, so enumeration ends without
      // advancing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches through the indexer, so Current is a pooled non-owning view, not a
        // copy.
        currentObject = collectionRef[currentIndex];
        return moveOkay;
      } else {
        currentObject = null;
        return moveOkay;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is reset before the size check, so the enumerator is rewound even when Reset
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; neither the collection nor any element is disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public ShapeRefVector() : this(ixdedorCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_0(), true) {
  }

  public ShapeRefVector(ShapeRefVector other) : this(ixdedorCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_1(ShapeRefVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeRefVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy as owning, so disposing the returned ShapeRef frees that copy; getitem
  /// below is the non-owning variant.
  /// </summary>
  private ShapeRef getitemcopy(int index) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRefVector_getitemcopy(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ShapeRef ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, true );
    }

      return ret;
  }

  /// <summary>
  /// The element pointer is wrapped with owner false, so disposing the returned ShapeRef does not
  /// release the element held by the vector.
  /// </summary>
  private ShapeRef getitem(int index) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRefVector_getitem(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ShapeRef ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject( cPtr, false );
    }

      return ret;
  }

  private void setitem(int index, ShapeRef val) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_setitem(swigCPtr, index, ShapeRef.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ShapeRefVector values) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_AddRange(swigCPtr, ShapeRefVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeRefVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRefVector_GetRange(swigCPtr, index, count);
    // GetRange and Repeat wrap their native results as owning, so disposing the returned
    // vector frees it.
    ShapeRefVector ret = (cPtr == IntPtr.Zero) ? null : new ShapeRefVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ShapeRef x) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_Insert(swigCPtr, index, ShapeRef.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ShapeRefVector values) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_InsertRange(swigCPtr, index, ShapeRefVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ShapeRefVector Repeat(ShapeRef value, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ShapeRefVector_Repeat(ShapeRef.getCPtr(value), count);
    ShapeRefVector ret = (cPtr == IntPtr.Zero) ? null : new ShapeRefVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ShapeRefVector values) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_SetRange(swigCPtr, index, ShapeRefVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_Clear(swigCPtr);
  }

  public void Add(ShapeRef x) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_Add(swigCPtr, ShapeRef.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and reached through Count and Capacity, which do the
  /// uint and int conversions.
  /// </summary>
  private uint size() {
    uint ret = ixdedorCollideSWIGPINVOKE.ShapeRefVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorCollideSWIGPINVOKE.ShapeRefVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.ShapeRefVector_reserve(swigCPtr, n);
  }
}

}

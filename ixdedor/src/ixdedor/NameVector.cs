namespace ixdedor {
using System;

/**
 * A resizable list of strings kept in native memory.
 */
public class NameVector : CSBase, System.IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<string>
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The base is built with false so it does not take ownership itself. This instance alone tracks
  /// ownership through swigCMemOwn, and only when cMemoryOwn is true does Dispose release the
  /// native vector.
  /// </summary>
  public NameVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(NameVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed NullReferenceException being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false because other managed objects may already be finalized. Only the
  /// native side is released on this path.
  /// </summary>
  ~NameVector() {
    Dispose(false);
  }

  /**
   * Releases the underlying resource that keeps track of this object.
   */
  public void Dispose() {
    Dispose(true);
    // Once the native vector has been released, the finalizer has nothing left to do, so
    // finalization is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both passing the ownership check
    // and releasing the same pointer twice.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before the release call, so a second Dispose, or one after a
          // failed release, skips the release.
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is swallowed, so disposal
            // during teardown does not throw.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }

      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // The vector is deleted directly only when it is not reference counted and this wrapper
          // owns it.
          ixdedorSWIGPINVOKE.delete_NameVector(swigCPtr);
        }
      }
    }
  }

  /**
   * Create a new vector from a collection.
   */
  public NameVector(System.Collections.ICollection c) : this() {
    // A null collection is rejected before any element is added. An empty collection yields an
    // empty vector.
    if (c == null)
      throw new System.ArgumentNullException("c");
    // Every element is cast to string, so a non-string element throws InvalidCastException partway
    // through. Elements added up to that point stay in the vector.
    foreach (string o in c) {
      Add(o);
    }
  }

  /**
   * Is the vector of a fixed size? It is not.
   */
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  /**
   * Is this vector read only? No, this vector is not.
   */
  public bool IsReadOnly {
    get {
      return false;
    }
  }

  // Indexers that returns by copy:
  /**
   * Get an item from the vector
   */
  public string this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /**
   * How many elements can this vector hold?
   */
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Capacity may not shrink below the current element count. For example, with 5 elements,
      // setting 3 throws, while setting 5 or more reserves room.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      // The value is at least size(), so it is non-negative and the uint cast cannot wrap.
      reserve((uint)value);
    }
  }

  /**
   * How many elements are currently available in this vector?
   */
  public int Count {
    get {
      return (int)size();
    }
  }

  /**
   * Is this vector synchronized? It is not.
   */
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /**
   * Copies the contents of this vector to another, starting on index 0 in this vector.
   */
  public void CopyTo(string[] array)
  {
    // This copies every element to the start of the target array. It throws if the array is
    // shorter than Count.
    CopyTo(0, array, 0, this.Count);
  }

  /**
   * Copies the contents of this vector to another, starting on index @p arrayIndex in the target array.
   */
  public void CopyTo(string[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /**
   * Copies the contents of this vector to another.
   */
  public void CopyTo(int index, string[] array, int arrayIndex, int count)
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
    // A range may end exactly at the end of either side. For example, with index 2, count 3 and
    // Count 5, the copy is allowed, but count 4 is rejected.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // SetValue with an index offset is used, so elements land at arrayIndex..arrayIndex+count-1 in
    // the target.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  //
  // C# Generic members:
  //

  /**
   * Gets a generic enumerator.
   */
  System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  /**
   * Gets an enumerator.
   */
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  /**
  * Gets an enumerator.
  */
  public NameVectorEnumerator GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// <summary>
  /// The enumerator that is returned from the owner NameVector.
  /// </summary>
  public sealed class NameVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<string>
  {
    private NameVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    /**
    * Creates a enumerator for a named vector.
    * @param collection The owner of this enumerator.
    */
    public NameVectorEnumerator(NameVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The size is captured at creation, and MoveNext compares against it to detect additions or
      // removals made after the enumerator was created.
      currentSize = collectionRef.Count;
    }

    /**
     * Gets the currently referenced item in this interator.
     */
    public string Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // An index past the last element means MoveNext has already returned false.
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // A null current item after a successful start means MoveNext found the size changed and
        // cleared the item.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    /**
    * Gets the currently referenced item in this interator.
    */
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /**
    * Move to the next element in the underlying collection, if there is one.
    * @return true if the enumerator was successfully advanced to the next element;
    * false if the vector has been modified or there no more elements.
    */
    public bool MoveNext() {
      int size = collectionRef.Count;
      // The move fails when there are no more elements or when the element count differs from the
      // count captured at creation. Replacing an element in place does not change the count and so
      // is not detected.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);

      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per step and cached, so Current does not cross into native
        // code on every read.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }

      return moveOkay;
    }

    /**
    * Rewinds the enumerator to its initial position.
    */
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check, so even when Reset throws, the enumerator is
      // left at the start.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /**
    * Frees resources after use.
    */
    public void Dispose() {
      // Dispose only resets the position. The enumerator holds no native resource of its own.
      currentIndex = -1;
      currentObject = null;
    }
  }

  /**
   * Clear this vector from all elements.
   */
  public void Clear() {
    ixdedorSWIGPINVOKE.NameVector_Clear(swigCPtr);
  }

  /**
   * Append value @p x at the end of this vector.
   */
  public void Add(string x)
  {
    // Strings cross into native code as UTF-8 bytes, and any native failure surfaces as a pending
    // exception thrown just below.
    ixdedorSWIGPINVOKE.NameVector_Add(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Get the number of elements in the vector.
   */
  private uint size() {
    return ixdedorSWIGPINVOKE.NameVector_size(swigCPtr);
  }

  /**
   * Get the number of elements the vector can hold without growing.
   */
  private uint capacity() {
    return ixdedorSWIGPINVOKE.NameVector_capacity(swigCPtr);
  }

  /**
   * Reserve room for @p n elements in this vector.
   */
  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.NameVector_reserve(swigCPtr, n);
  }

  /**
   * Constructor that creates a default vector.
   */
  public NameVector() : this(ixdedorSWIGPINVOKE.new_NameVector__SWIG_0(), true) {
  }

  /**
   * Constructor that creates a copy of an existing vector.
   * @param other The source vector of this new vector.
   */
  public NameVector(NameVector other) : this(ixdedorSWIGPINVOKE.new_NameVector__SWIG_1(NameVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Constructor that creates a vector with a predetermined capacity.
   * @param capacity How many elements will this vector be able to hold?
   */
  public NameVector(int capacity) : this(ixdedorSWIGPINVOKE.new_NameVector__SWIG_2(capacity), true) {
    // A negative or otherwise rejected capacity is reported by native code through the pending
    // exception rather than by a managed check.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Get a copy of the element found at position @p index. This function throws an out of bounds exception if the index does not make sense.
   */
  private string getitemcopy(int index) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.NameVector_getitemcopy(swigCPtr, index));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get a reference to the element found at position @p index. This function throws an out of bounds exception if the index does not make sense.
   */
  private string getitem(int index) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.NameVector_getitem(swigCPtr, index));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Replace the element found at position @p index  with another element equal to @p val. This function throws an out of bounds exception if the index does not make sense.
   */
  private void setitem(int index, string val)
  {
    ixdedorSWIGPINVOKE.NameVector_setitem(swigCPtr, index, ixdedorSWIG.StringToUtf8Bytes(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Adds the elements of the @p values @p vector to the end of this vector.
   * @param values Values to append to this vector.
   */
  public void AddRange(NameVector values) {
    ixdedorSWIGPINVOKE.NameVector_AddRange(swigCPtr, NameVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Get elements starting at index @p index, extending up to @p count.
   * @param index Where to start copying
   * @param count How many elements to copy, at most.
   */
  public NameVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.NameVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with ownership, so this wrapper deletes the native memory
    // behind it.
    NameVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new NameVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Insert a copy of element @p x at position index, shifting any elements that follow from that index one step to the right.
   */
  public void Insert(int index, string x)
  {
    ixdedorSWIGPINVOKE.NameVector_Insert(swigCPtr, index, ixdedorSWIG.StringToUtf8Bytes(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Insert a copy of each element in vector @p values at index @p index, shifting any elements that follow from that index the size of the insertion to the right.
   */
  public void InsertRange(int index, NameVector values) {
    ixdedorSWIGPINVOKE.NameVector_InsertRange(swigCPtr, index, NameVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Remove an element at index @p index, shifting any or all element(s) that follow up one step to fill the empty hole created by the removed element.
   */
  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.NameVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Remove up to @p count elements from index @p index, shifing any elements following the elements removed in the process one step to the left.
   */
  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.NameVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Create a vector of some predetermined count, with copies of the same element @p value.
   */
  public static NameVector Repeat(string value, int count) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.NameVector_Repeat(ixdedorSWIG.StringToUtf8Bytes(value), count);
    // As in GetRange, the result is wrapped with ownership true, and a zero pointer yields null.
    NameVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new NameVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Reverse this vector, such that the first element becomes the last and the last element becomes the first.
   */
  public void Reverse() {
    // Reversing the whole vector has no pending-exception check, unlike the ranged overload, which
    // can reject bad bounds.
    ixdedorSWIGPINVOKE.NameVector_Reverse__SWIG_0(swigCPtr);
  }

  /**
   * Reverse @p count elements in this vector, starting at @p index.
   */
  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.NameVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Set a range of values starting at @p index to the values found in @p values. This vector will have to be large enough to hold these additional elements.
   */
  public void SetRange(int index, NameVector values) {
    // The range must fit inside the current elements, because SetRange overwrites existing
    // elements rather than appending.
    ixdedorSWIGPINVOKE.NameVector_SetRange(swigCPtr, index, NameVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Check if an equivalent element of @p value is found within this vector.
   */
  public bool Contains(string value) {
    bool ret = ixdedorSWIGPINVOKE.NameVector_Contains(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get an index for the first occurence of an element equal to @p value. Will return -1 if not found.
   */
  public int IndexOf(string value) {
    int ret = ixdedorSWIGPINVOKE.NameVector_IndexOf(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Get an index for the last occurence of an element equal to @p value. Will return -1 if not found.
   */
  public int LastIndexOf(string value) {
    int ret = ixdedorSWIGPINVOKE.NameVector_LastIndexOf(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Boolean if an element equal to @p value is removed from the vector. @p true means that it was indeed removed.
   */
  public bool Remove(string value) {
    bool ret = ixdedorSWIGPINVOKE.NameVector_Remove(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}

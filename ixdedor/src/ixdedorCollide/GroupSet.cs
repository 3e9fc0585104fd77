using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

/// a collision group set
public class GroupSet : ixdedor.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<uint>
    {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GroupSet(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper from being collected while a native call that uses the handle
    // is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GroupSet obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the native pointer; the ownership flag is left as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~GroupSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose(true) has run there is nothing left for the finalizer to release.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises Dispose calls, so the check and clear of swigCMemOwn
    // cannot interleave and release the native list twice.
    lock(this) {
      // Reference-counted native objects are released with unreference() rather than deleted, so
      // another native holder can keep the object alive after this wrapper is gone.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Ownership is cleared before the release call so a second Dispose, or the finalizer
          // after an explicit Dispose, finds nothing to release.
          swigCMemOwn = false;
          // An access violation raised while dropping the reference is swallowed, so disposal does
          // not throw from that path.
          try {
              unreference();
          } catch (System.AccessViolationException) {
          }
        }
        // Returning here keeps delete_GroupSet from ever running on a reference-counted object.
        return;
      }
      // Only an owning wrapper with a live handle deletes the native list; wrappers built with
      // cMemoryOwn false never free it.
      if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorCollideSWIGPINVOKE.delete_GroupSet(swigCPtr);
      }
    }
  }

  /// <summary>Create a new instance of this class from a collection.</summary>
  /// <param name="c">Collection to create new instance from.</param>
  public GroupSet(System.Collections.ICollection c) : this()
  {
    if (c == null)
      throw new System.ArgumentNullException("c");
    // Elements are unboxed as uint, so an element of any other boxed type, int included, throws
    // InvalidCastException. Elements added before that point stay in the list.
    foreach (uint val in c) 
    {
      this.Add(val);
    }
  }

  /// <summary>Gets a value indicating whether the size of this collection can be modified.</summary>
  public bool IsFixedSize {
    get {
      // Elements can be added and removed, so the list is neither fixed-size nor read-only.
      return false;
    }
  }

  /// <summary>Gets a value indicating whether this collection is read-only.</summary>
  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>Gets or sets the element at the specified index.</summary>
  public uint this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>Add a range of items from another collection.</summary>
  /// <param name="values">The collection of items to insert.</param>
  public void AddRange(GroupSet values)
  {
    ixdedorCollideSWIGPINVOKE.GroupSet_AddRange(swigCPtr, ixdedorCollide.GroupSet.getCPtr(values));
    // Native errors are recorded during the call and rethrown here as managed exceptions once the
    // call has returned.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Return specified amount of items from the specified index from this collection.</summary>
  public GroupSet GetRange(int index, int count)
  {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GroupSet_GetRange(swigCPtr, index, count);
    // The returned list is a new copy owned by the wrapper, so disposing it deletes the native
    // list.
    GroupSet ret = (cPtr == IntPtr.Zero) ? null : new GroupSet(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Insert an item on a particular position into this collection.</summary>
  /// <param name="index">The index to insert the item.</param>
  /// <param name="x">The item to be inserted.</param>
  /// <exception cref="System.ArgumentOutOfRangeException">Thrown if <paramref>index</paramref> is not in range [0, <see cref="Count">Count</see>].</exception>
  public void Insert(int index, uint x)
  {
    // index may equal Count, which appends at the end.
    ixdedorCollideSWIGPINVOKE.GroupSet_Insert(swigCPtr, index, x);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Inserts the elements of a collection into the vector at the specified index.</summary>
  /// <param name="index">The zero-based index at which the new elements should be inserted.</param>
  /// <param name="values">The collection of items to insert.</param>
  /// <exception cref="System.ArgumentOutOfRangeException">Thrown if <paramref>index</paramref> is not in range [0, <see cref="Count">Count</see>].</exception>
  public void InsertRange(int index, GroupSet values)
  {
    ixdedorCollideSWIGPINVOKE.GroupSet_InsertRange(swigCPtr, index, ixdedorCollide.GroupSet.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Removes the item at the given index in the vector.</summary>
  public void RemoveAt(int index)
  {
    ixdedorCollideSWIGPINVOKE.GroupSet_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Removes a given amount of items from a given index in the vector.</summary>
  public void RemoveRange(int index, int count)
  {
    ixdedorCollideSWIGPINVOKE.GroupSet_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Create a Vector containing count number of items having value.</summary>
  /// <param name="value">The item to create collection from.</param>
  /// <param name="count">The number of items to be copied to the collection.</param>
  /// <exception cref="System.ArgumentOutOfRangeException">Thrown if <paramref>count</paramref> is less than 0.</exception>
  public static GroupSet Repeat(uint value, int count)
  {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GroupSet_Repeat(value, count);
    // As with GetRange, the result is owned by the wrapper; null comes back only if the
    // native call returned no list.
    GroupSet ret = (cPtr == IntPtr.Zero) ? null : new GroupSet(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Reverse the order of the items in the whole collection.</summary>
  public void Reverse()
  {
    ixdedorCollideSWIGPINVOKE.GroupSet_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>Reverse the order of the items within range [index, index+count).</summary>
  /// <exception cref="System.ArgumentException">Thrown if <paramref>index + count</paramref> is out of bounds or the iteration of the reversal is impossible due to invalid range specification.</exception>
  public void Reverse(int index, int count)
  {
    // Reverses [index, index + count): index 1 and count 3 reverse elements 1, 2 and 3.
    ixdedorCollideSWIGPINVOKE.GroupSet_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets a range of values starting at index from a specified collection.</summary>
  /// <param name="index">The zero-based index of where overwriting in this collection should start. Values overwritten: (index + values.size()) - 1.</param>
  /// <param name="values">The iterable range of values to copy to into this collection.</param>
  /// <exception cref="System.ArgumentOutOfRangeException">Thrown if <paramref>index + values.size()</paramref> exceeds bounds.</exception>
  public void SetRange(int index, GroupSet values)
  {
    // Overwrites in place: with index 2 and a three-element values list, elements 2, 3 and 4 are
    // replaced, so Count must be at least 5.
    ixdedorCollideSWIGPINVOKE.GroupSet_SetRange(swigCPtr, index, ixdedorCollide.GroupSet.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks whether the collection contains the given value.
  /// </summary>
  /// <param name="value">Value to search for.</param>
  /// <return>Returns true if the value is found in the collection.</return>
  public bool Contains(uint value)
  {
    return ixdedorCollideSWIGPINVOKE.GroupSet_Contains(swigCPtr, value);
  }

  /// <summary>
  /// Finds the index of the first occurrence of a value.
  /// </summary>
  /// <param name="value">Value to find index for.</param>
  /// <return>Returns the zero-based index of the first occurrence of value within the entire <see cref="System.Collections.Generic.List"/>, if found; otherwise, it returns -1.</return>
  public int IndexOf(uint value)
  {
    // Returns -1 when the value is absent.
    return ixdedorCollideSWIGPINVOKE.GroupSet_IndexOf(swigCPtr, value);
  }

  /// <summary>
  /// Finds the index of the last occurrence of a value.
  /// </summary>
  /// <param name="value">Value to find index for.</param>
  /// <return>Returns the zero-based index of the last occurrence of value within the entire <see cref="System.Collections.Generic.List"/>, if found; otherwise, it returns -1.</return>
  public int LastIndexOf(uint value)
  {
    return ixdedorCollideSWIGPINVOKE.GroupSet_LastIndexOf(swigCPtr, value);
  }

  /// <summary>Removes the first occurrence of the element and returns true if removed.</summary>
  /// <param name="value">The value to remove from this collection.</param>
  public bool Remove(uint value)
  {
    // Only the first matching element is removed; later duplicates remain.
    return ixdedorCollideSWIGPINVOKE.GroupSet_Remove(swigCPtr, value);
  }

  /// <summary>Proper enumerator for collection.</summary>
  public sealed class GroupSetEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<uint>, System.IDisposable {
    private GroupSet collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count snapshot taken at construction; MoveNext and Reset compare against it to detect added
    /// or removed elements.
    /// </summary>
    private int currentSize;

    /// <summary>Create an instance of enumerator on the provided collection.</summary>
    /// <param name="collection">Collection to enumerate on.</param>
    public GroupSetEnumerator(GroupSet collection) {
      collectionRef = collection;
      // -1 means positioned before the first element; Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>Gets the current element in the collection.</summary>
    /// <returns>The current element in the collection.</returns>
    public uint Current {
      get {
        if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
        // currentIndex can only exceed currentSize - 1 if the collection has grown since the
        // snapshot.
        if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
        // A null currentObject after a started, unfinished enumeration means MoveNext stopped
        // because Count changed.
        if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
        return (uint)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>Move to next element in the collection.</summary>
    /// <returns>True if next element is valid.</returns>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Any change in Count since the enumerator was created ends the enumeration. A change to an
      // element's value that leaves Count the same is not detected.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is boxed here, so Current returns this copied value even if the list changes
        // later.
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing the current value makes Current throw once MoveNext has returned false.
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>Reset enumerator to initial index.</summary>
    public void Reset() {
      // State is reset before the size check, so the enumerator is back at the start even when
      // this throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>Dispose this enumerator.</summary>
    public void Dispose() {
        // Disposing only resets the position. The enumerator holds no native resources of its own.
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>Gets or sets the capacity of the vector. This is the number of elements the vector can hold before it needs to allocate more memory.</summary>
  public int Capacity {
    get { 
      return (int)capacity();
    } 
    set {
      // Capacity cannot be set below the current element count. Because value is at least size(),
      // it is never negative, so the cast to uint cannot wrap.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }  
  }

  /// <summary>Gets the number of elements actually contained in the <see cref="System.Collections.Generic.List"/>.</summary>
  public int Count {
    // The native size is unsigned and is cast to int for the IList contract.
    get { return (int)size(); } 
  }

  /// <summary>Read-only. Returns false as synchronization is not supported yet.</summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies the entire <see cref="System.Collections.Generic.List"/> to a compatible one-dimensional array, starting 
  /// at the beginning of the target array.</summary>
  /// <param name="array">Target array.</param>
  /// <exception cref="System.ArgumentNullException">The destination array is null.</exception>
  /// <exception cref="System.ArgumentOutOfRangeException">Destination array not long enough for copy to succeed.</exception>
  /// <exception cref="System.ArgumentException">The array is multidimensional -or- the number of elements in the source collection is greater than the available space from arrayIndex to the end of the destination array -or- type cannot be cast automatically to the type of the destination array.</exception>
  public void CopyTo(uint[] array)
  {
    // Copies the whole list from the start of the array; this throws if array.Length is less than
    // Count.
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies the entire <see cref="System.Collections.Generic.List"/> to a compatible one-dimensional array, starting 
  /// at the beginning of the target array.</summary>
  /// <param name="array">Target array.</param>
  /// <param name="arrayIndex">Index to start copying to in target array.</param>
  /// <exception cref="System.ArgumentNullException">The destination array is null.</exception>
  /// <exception cref="System.ArgumentOutOfRangeException">Destination array not long enough for copy to succeed.</exception>
  /// <exception cref="System.ArgumentException">The array is multidimensional -or- the number of elements in the source collection is greater than the available space from arrayIndex to the end of the destination array -or- type cannot be cast automatically to the type of the destination array.</exception>
  public void CopyTo(uint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies a range of elements from the <see cref="System.Collections.Generic.List"/> to a compatible
  /// one-dimensional array, starting at the specified index of the target array.</summary>
  /// <param name="index">Source index.</param>
  /// <param name="array">Target array.</param>
  /// <param name="arrayIndex">Target array index.</param>
  /// <param name="count">Number of elements to copy.</param>
  /// <exception cref="System.ArgumentException">The array is multidimensional.</exception>
  /// <exception cref="System.ArgumentNullException">The destination array is null.</exception>
  /// <exception cref="System.ArgumentOutOfRangeException">Destination array not long enough for copy to succeed -or- index &lt; 0 -or- count &lt; 0</exception>
  public void CopyTo(int index, uint[] array, int arrayIndex, int count)
  {
    // All arguments are checked before any element is written, so a rejected call leaves the array
    // untouched.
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
    // Both ranges must fit. With Count 5, index 2 and count 3 read elements 2 to 4; with
    // array.Length 3, arrayIndex 1 and count 3 need slots 1 to 3 and throw.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Elements are read one at a time from native memory. A native error raised by getitemcopy
    // stops the loop partway, leaving earlier slots already written.
    for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Every enumeration path returns the same enumerator type, so change detection behaves the same
  /// through foreach, IEnumerable&lt;uint&gt; and IEnumerable.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<uint> global::System.Collections.Generic.IEnumerable<uint>.GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  public GroupSetEnumerator GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  /// <summary>Clear the entire collection.</summary>
  public void Clear() {
    ixdedorCollideSWIGPINVOKE.GroupSet_Clear(swigCPtr);
  }

  /// <summary>Append element x at the end of the collection.</summary>
  /// <param name="x">Element to be appended.</param>
  public void Add(uint x) {
    ixdedorCollideSWIGPINVOKE.GroupSet_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = ixdedorCollideSWIGPINVOKE.GroupSet_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorCollideSWIGPINVOKE.GroupSet_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.GroupSet_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Wrappers from these constructors own their native list and delete it on Dispose.
  /// </summary>
  public GroupSet() : this(ixdedorCollideSWIGPINVOKE.new_GroupSet__SWIG_0(), true) {
  }

  public GroupSet(GroupSet other) : this(ixdedorCollideSWIGPINVOKE.new_GroupSet__SWIG_1(ixdedorCollide.GroupSet.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reserves room for capacity elements without adding any.
  /// </summary>
  public GroupSet(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_GroupSet__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint getitemcopy(int index) {
    uint ret = ixdedorCollideSWIGPINVOKE.GroupSet_getitemcopy(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = ixdedorCollideSWIGPINVOKE.GroupSet_getitem(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>List[index] = x</summary>
  private void setitem(int index, uint val) {
    ixdedorCollideSWIGPINVOKE.GroupSet_setitem(swigCPtr, index, val);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}

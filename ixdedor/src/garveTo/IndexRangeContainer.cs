/*
 * Presents a native vector of IndexRange values as a .NET list. The indexer, Count, Capacity,
 * copying, enumeration, insertion and removal all forward to garveToSWIGPINVOKE calls on swigCPtr.
 * The indexer and the enumerator return wrappers that do not own their element, while CopyTo
 * builds owning wrappers through getitemcopy. The nested enumerator records Count when it is
 * created and stops once the count changes. Calls that take handles or indices check for a pending
 * native exception afterwards and rethrow it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace garveTo {
  public class IndexRangeContainer : ixdedor.CSBase, global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<IndexRange>
 {
    /// <summary>
    /// Keeps this wrapper reachable during each P/Invoke call that uses the native vector pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Set from the constructor argument; when true, Dispose deletes the native vector. Cleared
    /// before release so the release happens only once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// GetRange and Repeat pass true here for the vectors they receive; borrowed pointers should
    /// pass false.
    /// </summary>
    public IndexRangeContainer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null becomes a zero handle, which AddRange, InsertRange and SetRange then pass on to native
    /// code.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(IndexRangeContainer obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    ~IndexRangeContainer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock makes the ownership check and the clearing of swigCMemOwn atomic against another
      // Dispose call.
      lock(this) {
        // Referenced classes go through unreference(); all others are deleted with
        // delete_IndexRangeContainer.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // ignore, since for referenced classes, this is expected to happen if the swigCPtr has been modified
          }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            garveToSWIGPINVOKE.delete_IndexRangeContainer(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Starts from an empty native vector and appends each element with Add. A null collection is
    /// rejected before anything is read, and an element that is not an IndexRange fails the foreach
    /// cast with InvalidCastException.
    /// </summary>
    public IndexRangeContainer(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (IndexRange element in c) {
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
    /// get returns a non-owning wrapper from getitem, so disposing it frees nothing. set passes
    /// value's handle to setitem.
    /// </summary>
    public IndexRange this[int index]  {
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
        // An int compared with a uint is widened to long, so any negative value is below size()
        // and throws. For example, with Count 5, setting 3 throws and setting 10 calls
        // reserve(10).
        if (value < size()){
        
                throw new System.ArgumentOutOfRangeException("Capacity");}
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // Narrows the native uint size to int.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(IndexRange[] array)
    {
      // Copies the whole container to the start of array.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IndexRange[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, IndexRange[] array, int arrayIndex, int count)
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
      // Each end is checked against its own length. For example, with Count 4, index 2 and count
      // 3, the sum 5 exceeds 4 and the method throws before copying anything.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot gets an owning wrapper from getitemcopy, unlike the non-owning wrappers the
      // indexer returns.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }
    /// <summary>
    /// All three GetEnumerator forms build the same enumerator; the public one lets foreach bind to
    /// the concrete type.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<IndexRange> global::System.Collections.Generic.IEnumerable<IndexRange>.GetEnumerator() {
      return new IndexRangeContainerEnumerator(this);
    }
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new IndexRangeContainerEnumerator(this);
    }

    public IndexRangeContainerEnumerator GetEnumerator() {
      return new IndexRangeContainerEnumerator(this);
    }
    

    /// <summary>
    /// Walks the container by index through its indexer, using the Count recorded at creation to
    /// detect size changes.
    /// </summary>
    public sealed class IndexRangeContainerEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<IndexRange>
    {
      private IndexRangeContainer collectionRef;
      /// <summary>
      /// -1 before the first successful MoveNext; Current throws while it is -1.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the last indexer result. It is null after a failed move, Reset or Dispose, and
      /// Current then reports a modification.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count at creation. A different Count later stops MoveNext and makes Reset throw.
      /// </summary>
      private int currentSize;

      public IndexRangeContainerEnumerator(IndexRangeContainer collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      public IndexRange Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (IndexRange)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Moves only if another index exists and the size still matches the recorded one. For
        // example, with Count 3, four calls move to 0, 1 and 2, and the fourth returns false
        // because 3 < 3 fails.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Fetched through the indexer, so Current is a non-owning wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // The position is cleared before the size check, so even when Reset throws, the enumerator
        // is back at its start.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only the position is cleared; the container is left untouched.
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      garveToSWIGPINVOKE.IndexRangeContainer_Clear(swigCPtr);
    }

    public void Add(IndexRange x) {
      // A null x reaches native code as a zero handle from getCPtr.
      garveToSWIGPINVOKE.IndexRangeContainer_Add(swigCPtr, IndexRange.getCPtr(x));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// size, capacity and reserve stay private; Count and Capacity expose them as int.
    /// </summary>
    private uint size() {
      uint ret = garveToSWIGPINVOKE.IndexRangeContainer_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = garveToSWIGPINVOKE.IndexRangeContainer_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      garveToSWIGPINVOKE.IndexRangeContainer_reserve(swigCPtr, n);
    }

    public IndexRangeContainer() : this(garveToSWIGPINVOKE.new_IndexRangeContainer__SWIG_0(), true) {
    }

    /// <summary>
    /// The new native vector is built from other's handle and is owned by this wrapper.
    /// </summary>
    public IndexRangeContainer(IndexRangeContainer other) : this(garveToSWIGPINVOKE.new_IndexRangeContainer__SWIG_1(IndexRangeContainer.getCPtr(other)), true) {
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native constructor takes the int capacity as given; any exception it records is rethrown
    /// once the wrapper exists.
    /// </summary>
    public IndexRangeContainer(int capacity) : this(garveToSWIGPINVOKE.new_IndexRangeContainer__SWIG_2(capacity), true) {
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private IndexRange getitemcopy(int index) {
      // Owning wrapper, used by CopyTo.
      IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRangeContainer_getitemcopy(swigCPtr, index), true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private IndexRange getitem(int index) {
      // Non-owning wrapper, used by the indexer and therefore by the enumerator.
      IndexRange ret = new IndexRange(garveToSWIGPINVOKE.IndexRangeContainer_getitem(swigCPtr, index), false);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, IndexRange val) {
      garveToSWIGPINVOKE.IndexRangeContainer_setitem(swigCPtr, index, IndexRange.getCPtr(val));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(IndexRangeContainer values) {
      garveToSWIGPINVOKE.IndexRangeContainer_AddRange(swigCPtr, IndexRangeContainer.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRangeContainer GetRange(int index, int count) {
      global::System.IntPtr cPtr = garveToSWIGPINVOKE.IndexRangeContainer_GetRange(swigCPtr, index, count);
      // Null when native code returns a zero pointer; otherwise the new vector is owned by the
      // returned wrapper.
      IndexRangeContainer ret = (cPtr == global::System.IntPtr.Zero) ? null : new IndexRangeContainer(cPtr, true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, IndexRange x) {
      garveToSWIGPINVOKE.IndexRangeContainer_Insert(swigCPtr, index, IndexRange.getCPtr(x));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, IndexRangeContainer values) {
      garveToSWIGPINVOKE.IndexRangeContainer_InsertRange(swigCPtr, index, IndexRangeContainer.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      garveToSWIGPINVOKE.IndexRangeContainer_RemoveAt(swigCPtr, index);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      garveToSWIGPINVOKE.IndexRangeContainer_RemoveRange(swigCPtr, index, count);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static IndexRangeContainer Repeat(IndexRange value, int count) {
      // Static, so value's handle is the only input. Ownership of the result works as in GetRange.
      global::System.IntPtr cPtr = garveToSWIGPINVOKE.IndexRangeContainer_Repeat(IndexRange.getCPtr(value), count);
      IndexRangeContainer ret = (cPtr == global::System.IntPtr.Zero) ? null : new IndexRangeContainer(cPtr, true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      garveToSWIGPINVOKE.IndexRangeContainer_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      garveToSWIGPINVOKE.IndexRangeContainer_Reverse__SWIG_1(swigCPtr, index, count);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, IndexRangeContainer values) {
      garveToSWIGPINVOKE.IndexRangeContainer_SetRange(swigCPtr, index, IndexRangeContainer.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

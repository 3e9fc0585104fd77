/*
 * Presents a native vector of TerrainToolCollection pointers as a managed IList, with each
 * operation forwarded to ixdedorTerrainSWIGPINVOKE through swigCPtr. Elements read back are
 * wrapped as non-owning TerrainToolCollection objects, while GetRange and Repeat return new owning
 * vectors. Calls that take an index or another vector check the pending-exception slot afterwards
 * and rethrow native errors as managed exceptions. The nested enumerator records the count when it
 * is created and stops as soon as the native size differs from it.
 */
namespace ixdedorTerrain {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class TerrainToolCollectionPtrVector : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable, IList<TerrainToolCollection>
 {
    /// <summary>
    /// Handle to the native vector; swigCMemOwn says whether this wrapper must free it.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public TerrainToolCollectionPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TerrainToolCollectionPtrVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The finalizer runs Dispose(false), which is the same release path without the managed
    /// Dispose call.
    /// </summary>
    ~TerrainToolCollectionPtrVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Ownership is cleared first so repeated or concurrent calls, serialized by the lock, release
    /// at most once. A non-referenced vector is freed through
    /// delete_TerrainToolCollectionPtrVector.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
          try {
            unreference();
                }
              catch(System.AccessViolationException)
              {
                return;
              }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorTerrainSWIGPINVOKE.delete_TerrainToolCollectionPtrVector(swigCPtr);
          }
        }
      }
    }
    /// <summary>
    /// Starts from an empty native vector and appends each element. A non-TerrainToolCollection
    /// element throws InvalidCastException in the foreach, and a null element is appended as a zero
    /// pointer.
    /// </summary>
    public TerrainToolCollectionPtrVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (TerrainToolCollection element in c) {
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

    public TerrainToolCollection this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// capacity() and size() are unsigned natively and cast to int here.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Shrinking below the element count is refused: with Count 5, setting 3 throws, while
        // setting 10 reserves room for 10.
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

    public void CopyTo(TerrainToolCollection[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(TerrainToolCollection[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All argument checks run before any element is copied, so a failing call leaves the array
    /// untouched. With Count 4, index 2 and count 3 gives 2+3=5&gt;4, so it throws.
    /// </summary>
    public void CopyTo(int index, TerrainToolCollection[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<TerrainToolCollection> System.Collections.Generic.IEnumerable<TerrainToolCollection>.GetEnumerator() {
      return new TerrainToolCollectionPtrVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new TerrainToolCollectionPtrVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type, so foreach on this type uses it
    /// directly; the two interface versions return the same kind of object.
    /// </summary>
    public TerrainToolCollectionPtrVectorEnumerator GetEnumerator() {
      return new TerrainToolCollectionPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class TerrainToolCollectionPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TerrainToolCollection>
    {
      private TerrainToolCollectionPtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      /// <summary>
      /// currentSize snapshots Count. MoveNext compares against it to detect insertions or
      /// removals, but not replacement of elements.
      /// </summary>
      public TerrainToolCollectionPtrVectorEnumerator(TerrainToolCollectionPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public TerrainToolCollection Current {
        get {
          // The checks run in order: -1 means MoveNext was never called or Reset was; an index
          // past the snapshot means the end; and a null currentObject is left by a failed
          // MoveNext.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (TerrainToolCollection)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Moving fails either at the end or when the size changed. For example, with 3 elements
        // and one added after the first MoveNext, the next call returns false with currentIndex
        // still 0, so Current then throws "Collection modified."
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
      /// The position is cleared before the size check, so the enumerator is already rewound even
      /// when this throws.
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
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Clear(swigCPtr);
    }

    public void Add(TerrainToolCollection x) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Add(swigCPtr, TerrainToolCollection.getCPtr(x));
    }

    private uint size() {
      uint ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_reserve(swigCPtr, n);
    }

    /// <summary>
    /// Owning wrapper (true) around a new empty native vector.
    /// </summary>
    public TerrainToolCollectionPtrVector() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_0(), true) {
    }

    /// <summary>
    /// The native copy is made from other's pointer; a native error, for example from a null
    /// argument, surfaces through the pending-exception check.
    /// </summary>
    public TerrainToolCollectionPtrVector(TerrainToolCollectionPtrVector other) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_1(TerrainToolCollectionPtrVector.getCPtr(other)), true) {
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TerrainToolCollectionPtrVector(int capacity) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_2(capacity), true) {
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Serves CopyTo, while getitem serves the indexer. In both, an out-of-range index surfaces as
    /// the pending exception after the native call.
    /// </summary>
    private TerrainToolCollection getitemcopy(int index) {
      IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_getitemcopy(swigCPtr, index);
      TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private TerrainToolCollection getitem(int index) {
      IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_getitem(swigCPtr, index);
      TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, TerrainToolCollection val) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_setitem(swigCPtr, index, TerrainToolCollection.getCPtr(val));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(TerrainToolCollectionPtrVector values) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_AddRange(swigCPtr, TerrainToolCollectionPtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TerrainToolCollectionPtrVector GetRange(int index, int count) {
      IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_GetRange(swigCPtr, index, count);
      // The returned vector owns its native storage, so disposing or finalizing it frees that
      // storage; a zero pointer gives null.
      TerrainToolCollectionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionPtrVector(cPtr, true);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, TerrainToolCollection x) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Insert(swigCPtr, index, TerrainToolCollection.getCPtr(x));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, TerrainToolCollectionPtrVector values) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_InsertRange(swigCPtr, index, TerrainToolCollectionPtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_RemoveAt(swigCPtr, index);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_RemoveRange(swigCPtr, index, count);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static TerrainToolCollectionPtrVector Repeat(TerrainToolCollection value, int count) {
      IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Repeat(TerrainToolCollection.getCPtr(value), count);
      // A static factory that builds a new owning vector holding count copies of value's native
      // pointer.
      TerrainToolCollectionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionPtrVector(cPtr, true);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The whole-vector reverse takes no index, so it has no pending-exception check, unlike the
    /// ranged overload.
    /// </summary>
    public void Reverse() {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, TerrainToolCollectionPtrVector values) {
      ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_SetRange(swigCPtr, index, TerrainToolCollectionPtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(TerrainToolCollection value) {
      // The value is passed as its native pointer, so searching for null looks for a zero pointer.
      // Contains, IndexOf, LastIndexOf and Remove all work this way.
      bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Contains(swigCPtr, TerrainToolCollection.getCPtr(value));
      return ret;
    }

    public int IndexOf(TerrainToolCollection value) {
      int ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_IndexOf(swigCPtr, TerrainToolCollection.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(TerrainToolCollection value) {
      int ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_LastIndexOf(swigCPtr, TerrainToolCollection.getCPtr(value));
      return ret;
    }

    public bool Remove(TerrainToolCollection value) {
      bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Remove(swigCPtr, TerrainToolCollection.getCPtr(value));
      return ret;
    }
  }
}

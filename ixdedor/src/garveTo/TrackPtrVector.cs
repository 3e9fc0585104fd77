/*
 * Exposes a native vector of Track pointers as a managed IList<Track>, forwarding each list
 * operation to a garveToSWIGPINVOKE entry point on the stored handle. Elements come back as Track
 * wrappers that do not own the native track, while vectors made by the constructors, GetRange and
 * Repeat own their native vector and free it, or drop a reference, in Dispose. Calls that take
 * indexes or other vectors report native errors as a pending exception that is rethrown right
 * after the call. The nested enumerator snapshots Count when created and stops once the size
 * differs, since element changes made natively cannot be seen.
 */
namespace garveTo {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;
      
  public class TrackPtrVector : ixdedor.CSBase, IDisposable, IEnumerable, IList<Track> {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must free the native vector; cleared before freeing so the release
    /// runs once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn decides whether Dispose frees the native vector; pass false for a vector owned
    /// elsewhere.
    /// </summary>
    public TrackPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TrackPtrVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Finalizer path: Dispose(false) still frees an owned native vector when Dispose was never
    /// called.
    /// </summary>
    ~TrackPtrVector() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize keeps the finalizer from running Dispose again after the native vector is
    /// freed.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Non-referenced vectors are deleted outright through delete_TrackPtrVector; the zero-handle
    /// check skips wrappers around a null pointer. The lock keeps two threads calling Dispose from
    /// both seeing swigCMemOwn as true.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) { 
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(AccessViolationException){}//the object was already deleted upon there being no more references
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            garveToSWIGPINVOKE.delete_TrackPtrVector(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Starts from an empty owned vector and adds elements in enumeration order; each element must
    /// be a Track, or the foreach cast throws InvalidCastException.
    /// </summary>
    public TrackPtrVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Track element in c) {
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

    public Track this[int index] {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a value below Count throws: with 4 elements, Capacity = 2 fails while Capacity = 10
    /// reserves room for 10. Values convert between int and the native uint in both directions.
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

    public void CopyTo(Track[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Track[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before any copying, so a failed call leaves array untouched. Example: Count
    /// 5, index 3, count 3 gives 3+3 = 6 &gt; 5 and throws; index 2 with count 3 copies elements 2,
    /// 3 and 4 through getitemcopy.
    /// </summary>
    public void CopyTo(int index, Track[] array, int arrayIndex, int count)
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

    IEnumerator<Track> IEnumerable<Track>.GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    /// <summary>
    /// Public overload so foreach over a TrackPtrVector uses the concrete enumerator type instead
    /// of the interface.
    /// </summary>
    public TrackPtrVectorEnumerator GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class TrackPtrVectorEnumerator : IEnumerator<Track>, System.Collections.IEnumerator {
      private TrackPtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count when the enumerator was created; any later mismatch with the live Count ends the
      /// enumeration.
      /// </summary>
      private int currentSize;

      public TrackPtrVectorEnumerator(TrackPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// After a MoveNext that returned false, currentObject is null and Current throws, both at
      /// the end of the list and after a size change.
      /// </summary>
      public Track Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Track)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is in range and the live Count equals the snapshot:
      /// with snapshot 3 and an element added so Count is 4, MoveNext returns false even at index
      /// 0. Elements are read through the indexer, so each is a non-owning wrapper.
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
      /// Index and cached element are cleared before the size check, so even when it throws the
      /// enumerator is back before the first element.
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
      garveToSWIGPINVOKE.TrackPtrVector_Clear(swigCPtr);
    }

    /// <summary>
    /// Stores the track's native pointer, not the wrapper; a null x becomes a zero handle through
    /// Track.getCPtr.
    /// </summary>
    public void Add(Track x) {
      garveToSWIGPINVOKE.TrackPtrVector_Add(swigCPtr, Track.getCPtr(x));
    }

    private uint size() {
      uint ret = garveToSWIGPINVOKE.TrackPtrVector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = garveToSWIGPINVOKE.TrackPtrVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      garveToSWIGPINVOKE.TrackPtrVector_reserve(swigCPtr, n);
    }

    /// <summary>
    /// Creates and owns an empty native vector.
    /// </summary>
    public TrackPtrVector() : this(garveToSWIGPINVOKE.new_TrackPtrVector__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a new owned vector from other; a null other reaches the native side as a zero handle,
    /// and any native error is rethrown as the pending exception.
    /// </summary>
    public TrackPtrVector(TrackPtrVector other) : this(garveToSWIGPINVOKE.new_TrackPtrVector__SWIG_1(TrackPtrVector.getCPtr(other)), true) {
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TrackPtrVector(int capacity) : this(garveToSWIGPINVOKE.new_TrackPtrVector__SWIG_2(capacity), true) {
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getitemcopy and getitem both wrap the returned pointer with ownership false, so disposing
    /// the returned Track never frees the native track, and a zero pointer comes back as null. A
    /// bad index surfaces through the pending exception check.
    /// </summary>
    private Track getitemcopy(int index) {
      IntPtr cPtr = garveToSWIGPINVOKE.TrackPtrVector_getitemcopy(swigCPtr, index);
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Track getitem(int index) {
      IntPtr cPtr = garveToSWIGPINVOKE.TrackPtrVector_getitem(swigCPtr, index);
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Track val) {
      garveToSWIGPINVOKE.TrackPtrVector_setitem(swigCPtr, index, Track.getCPtr(val));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(TrackPtrVector values) {
      garveToSWIGPINVOKE.TrackPtrVector_AddRange(swigCPtr, TrackPtrVector.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned vector, unlike the elements, owns its native storage, so disposing it frees
    /// that vector.
    /// </summary>
    public TrackPtrVector GetRange(int index, int count) {
      IntPtr cPtr = garveToSWIGPINVOKE.TrackPtrVector_GetRange(swigCPtr, index, count);
      TrackPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TrackPtrVector(cPtr, true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Track x) {
      garveToSWIGPINVOKE.TrackPtrVector_Insert(swigCPtr, index, Track.getCPtr(x));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, TrackPtrVector values) {
      garveToSWIGPINVOKE.TrackPtrVector_InsertRange(swigCPtr, index, TrackPtrVector.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      garveToSWIGPINVOKE.TrackPtrVector_RemoveAt(swigCPtr, index);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      garveToSWIGPINVOKE.TrackPtrVector_RemoveRange(swigCPtr, index, count);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static factory; the result owns its native vector, and value is passed only as its native
    /// pointer, a zero handle when null.
    /// </summary>
    public static TrackPtrVector Repeat(Track value, int count) {
      IntPtr cPtr = garveToSWIGPINVOKE.TrackPtrVector_Repeat(Track.getCPtr(value), count);
      TrackPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TrackPtrVector(cPtr, true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      garveToSWIGPINVOKE.TrackPtrVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      garveToSWIGPINVOKE.TrackPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, TrackPtrVector values) {
      garveToSWIGPINVOKE.TrackPtrVector_SetRange(swigCPtr, index, TrackPtrVector.getCPtr(values));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Lookups pass only the track's native pointer, so which element matches is decided on the
    /// native side; a null value passes a zero handle.
    /// </summary>
    public bool Contains(Track value) {
      bool ret = garveToSWIGPINVOKE.TrackPtrVector_Contains(swigCPtr, Track.getCPtr(value));
      return ret;
    }

    public int IndexOf(Track value) {
      int ret = garveToSWIGPINVOKE.TrackPtrVector_IndexOf(swigCPtr, Track.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(Track value) {
      int ret = garveToSWIGPINVOKE.TrackPtrVector_LastIndexOf(swigCPtr, Track.getCPtr(value));
      return ret;
    }

    public bool Remove(Track value) {
      bool ret = garveToSWIGPINVOKE.TrackPtrVector_Remove(swigCPtr, Track.getCPtr(value));
      return ret;
    }

  }

}

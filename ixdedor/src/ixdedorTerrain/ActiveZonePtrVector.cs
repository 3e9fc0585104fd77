/*
 * Exposes a native vector of ActiveZone pointers as a managed IList<ActiveZone>. Count, Capacity,
 * the indexer and CopyTo go through the private size, capacity, reserve, getitem, getitemcopy and
 * setitem, each a single call into ixdedorTerrainSWIGPINVOKE, and element reads wrap the returned
 * pointer in a new ActiveZone that does not own it. Vectors this class creates, and those returned
 * by GetRange and Repeat, own their native storage and delete it in Dispose or the finalizer.
 * ActiveZonePtrVectorEnumerator records Count when it is created and stops as soon as the size
 * changes.
 */
namespace ixdedorTerrain {
    public class ActiveZonePtrVector : ixdedor.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ActiveZone>, System.Collections.Generic.ICollection<ActiveZone> , System.Collections.Generic.IEnumerable<ActiveZone>
 {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True while Dispose still has to delete or unreference the native vector; it is cleared the
    /// first time that happens.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Ownership comes only from cMemoryOwn: the public constructors pass true, and wrappers around
    /// borrowed vectors pass false.
    /// </summary>
    public ActiveZonePtrVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ActiveZonePtrVector obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Runs Dispose(false) only when Dispose() was never called, because Dispose() suppresses
    /// finalization.
    /// </summary>
    ~ActiveZonePtrVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock keeps the finalizer and an explicit Dispose from both seeing ownership still set.
      lock(this) {
        if(isReferencedClass())
        {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            // Ownership is cleared before the release, so any later Dispose does nothing.
            swigCMemOwn = false;
            try
            {
              // An AccessViolationException raised while dropping the reference is caught and
              // ignored.
              unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            // Deletes the native vector only when this wrapper owns it, so borrowed vectors are
            // left alone.
            ixdedorTerrainSWIGPINVOKE.delete_ActiveZonePtrVector(swigCPtr);
          }
        }
      }
    }

        /// <summary>
        /// Chains to the parameterless constructor to get a fresh owned native vector and then adds
        /// the items in order. foreach casts each element, so an item that is not an ActiveZone
        /// throws InvalidCastException, and a null item is added as a zero pointer.
        /// </summary>
        public ActiveZonePtrVector(System.Collections.ICollection c) : this() {
            if (c == null)
                throw new System.ArgumentNullException("c");
            foreach (ActiveZone element in c) {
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
        /// Each read builds a new wrapper, so two reads of the same slot return distinct ActiveZone
        /// objects.
        /// </summary>
        public ActiveZone this[int index]  
        {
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
            // Shrinking below Count is refused: with 3 elements, Capacity = 2 throws, while
            // Capacity = 10 reserves room for 10.
            set {
                if (value < size())
                    throw new System.ArgumentOutOfRangeException("Capacity");
                reserve((uint)value);
            }
        }

        /// <summary>
        /// The native unsigned size is cast to int for the IList contract.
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

        public void CopyTo(ActiveZone[] array) 
        {
            // Both short overloads copy the whole vector starting at element 0.
            CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(ActiveZone[] array, int arrayIndex) 
        {
            CopyTo(0, array, arrayIndex, this.Count);
        }

        public void CopyTo(int index, ActiveZone[] array, int arrayIndex, int count)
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
            // Example: with Count 3, index 1 and count 3 give 1+3 = 4 > 3 and throw; with an array
            // of length 5, arrayIndex 2 and count 3 fit because 2+3 = 5.
            if (index+count > this.Count || arrayIndex+count > array.Length)
              throw new System.ArgumentException("Number of elements to copy is too large.");
            for (int i=0; i<count; i++)
              array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        System.Collections.Generic.IEnumerator<ActiveZone> System.Collections.Generic.IEnumerable<ActiveZone>.GetEnumerator() {
            return new ActiveZonePtrVectorEnumerator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new ActiveZonePtrVectorEnumerator(this);
        }

        /// <summary>
        /// Returning the concrete enumerator type lets foreach use it directly rather than through
        /// the interface.
        /// </summary>
        public ActiveZonePtrVectorEnumerator GetEnumerator() {
            return new ActiveZonePtrVectorEnumerator(this);
        }

    public void Clear() {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Clear(swigCPtr);
    }

    public void Add(ActiveZone x) {
      // A null argument is passed as a zero pointer.
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Add(swigCPtr, ActiveZone.getCPtr(x));
    }

    private uint size() {
      uint ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_reserve(swigCPtr, n);
    }

    /// <summary>
    /// The new native vector is owned, so Dispose deletes it.
    /// </summary>
    public ActiveZonePtrVector() : this(ixdedorTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_0(), true) {
    }

    public ActiveZonePtrVector(ActiveZonePtrVector other) : this(ixdedorTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_1(ActiveZonePtrVector.getCPtr(other)), true) {
      // Rethrows any native exception raised while copying other.
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ActiveZonePtrVector(int capacity) : this(ixdedorTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_2(capacity), true) {
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used only by CopyTo; wraps the pointer without ownership and maps zero to null.
    /// </summary>
    private ActiveZone getitemcopy(int index) {
      global::System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_getitemcopy(swigCPtr, index);
      ActiveZone ret = (cPtr == global::System.IntPtr.Zero) ? null : new ActiveZone(cPtr, false);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs the indexer getter and the enumerator; a zero pointer becomes null, and an invalid
    /// index surfaces as the pending native exception.
    /// </summary>
    private ActiveZone getitem(int index) {
      global::System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_getitem(swigCPtr, index);
      ActiveZone ret = (cPtr == global::System.IntPtr.Zero) ? null : new ActiveZone(cPtr, false);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ActiveZone val) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_setitem(swigCPtr, index, ActiveZone.getCPtr(val));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ActiveZonePtrVector values) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_AddRange(swigCPtr, ActiveZonePtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ActiveZonePtrVector GetRange(int index, int count) {
      global::System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_GetRange(swigCPtr, index, count);
      // The returned range owns its native vector, which is deleted when that wrapper is disposed
      // or finalized.
      ActiveZonePtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ActiveZonePtrVector(cPtr, true);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ActiveZone x) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Insert(swigCPtr, index, ActiveZone.getCPtr(x));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ActiveZonePtrVector values) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_InsertRange(swigCPtr, index, ActiveZonePtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_RemoveAt(swigCPtr, index);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_RemoveRange(swigCPtr, index, count);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static ActiveZonePtrVector Repeat(ActiveZone value, int count) {
      global::System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Repeat(ActiveZone.getCPtr(value), count);
      // Like GetRange, the result owns its native vector; value is stored count times as the same
      // pointer.
      ActiveZonePtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ActiveZonePtrVector(cPtr, true);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ActiveZonePtrVector values) {
      ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_SetRange(swigCPtr, index, ActiveZonePtrVector.getCPtr(values));
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove pass only the pointer held by value, so which
    /// wrapper object is passed does not matter, only the pointer it holds.
    /// </summary>
    public bool Contains(ActiveZone value) {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Contains(swigCPtr, ActiveZone.getCPtr(value));
      return ret;
    }

    public int IndexOf(ActiveZone value) {
      // The native index is returned as is, with no managed adjustment.
      int ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_IndexOf(swigCPtr, ActiveZone.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(ActiveZone value) {
      int ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_LastIndexOf(swigCPtr, ActiveZone.getCPtr(value));
      return ret;
    }

    public bool Remove(ActiveZone value) {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZonePtrVector_Remove(swigCPtr, ActiveZone.getCPtr(value));
      return ret;
    }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class ActiveZonePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ActiveZone>
        {
            private ActiveZonePtrVector collectionRef;
            /// <summary>
            /// Holds -1 before the first MoveNext; Current compares it with currentSize to tell a
            /// finished enumeration from one not yet started.
            /// </summary>
            private int currentIndex;
            /// <summary>
            /// Holds the element fetched by the last successful MoveNext, and null after a failed
            /// one.
            /// </summary>
            private object currentObject;
            /// <summary>
            /// Count when the enumerator was created; MoveNext stops and Reset throws once Count
            /// differs from it.
            /// </summary>
            private int currentSize;

            public ActiveZonePtrVectorEnumerator(ActiveZonePtrVector collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            // Type-safe iterator Current
            public ActiveZone Current {
                get {
                    // The checks run in order: not started, past the end, then a cleared element
                    // after a failed move.
                    if (currentIndex == -1)
                        throw new System.InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new System.InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new System.InvalidOperationException("Collection modified.");
                    return (ActiveZone)currentObject;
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
                // Example: with 2 elements, calls move to index 0 and then 1, and the third call
                // fails because 2 < 2 is false; an Add during iteration makes size differ from
                // currentSize, which also fails.
                bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
                if (moveOkay) {
                    currentIndex++;
                    // Reads through the indexer, so each step creates a fresh non-owning wrapper.
                    currentObject = collectionRef[currentIndex];
                }
                else {
                    currentObject = null;
                }
                return moveOkay;
            }

            public void Reset() {
                currentIndex = -1;
                currentObject = null;
                // Index and element are cleared before the check, and currentSize is never
                // refreshed, so after this throws MoveNext keeps returning false.
                if (collectionRef.Count != currentSize) {
                    throw new System.InvalidOperationException("Collection modified.");
                }
            }

            public void Dispose() {
                // After Dispose, Current reports that enumeration has not started, and MoveNext
                // begins again from the first element.
                currentIndex = -1;
                currentObject = null;
            }
        }
  }
}

/*
 * Presents a native vector of ParticleContactSensorRef as a .NET list. The indexer, Count,
 * Capacity, Add, Insert, the Remove methods and the range methods all forward to native entry
 * points with swigCPtr. After each call that can fail, the pending-exception slot is checked and
 * rethrown. Indexer reads return non-owning wrappers over elements still held by the vector, while
 * CopyTo fills the array with owning copies from getitemcopy. Enumeration goes through the nested
 * enumerator, which records Count at the start and stops when the size changes. GetRange and
 * Repeat hand back new vectors that the caller owns.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ParticleContactSensorVector : CSBase, IDisposable, System.Collections.IEnumerable, IEnumerable<ParticleContactSensorRef>
{
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must free the native vector; Dispose clears it before deleting so
    /// the vector is freed at most once.
    /// </summary>
    protected bool swigCMemOwn;

    public ParticleContactSensorVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ParticleContactSensorVector obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    ~ParticleContactSensorVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The instance lock serialises a user Dispose against the finalizer, and the zero-handle check
    /// skips wrappers over null pointers.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_ParticleContactSensorVector(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Starts from an empty native vector and adds items one by one. An element of c that is not a
    /// ParticleContactSensorRef makes the foreach cast throw InvalidCastException.
    /// </summary>
    public ParticleContactSensorVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ParticleContactSensorRef element in c) {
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
    /// Reads go through getitem, so the result does not own the element; writes go through setitem.
    /// Any error the native side reports is rethrown by those helpers.
    /// </summary>
    public ParticleContactSensorRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Both sizes are native uints cast to int.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      // Capacity cannot drop below the element count. For a vector of 5 items, Capacity = 3 throws
      // ArgumentOutOfRangeException, while Capacity = 10 reserves room for 10.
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

    public void CopyTo(ParticleContactSensorRef[] array)
    {
      // Copies the whole vector to the start of array.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ParticleContactSensorRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied, so a failing call writes nothing. With
    /// Count 4, CopyTo(2, arr, 0, 3) throws because 2 + 3 &gt; 4, and CopyTo(0, arr, 1, 4) into a
    /// 4-slot array throws because 1 + 4 &gt; 4.
    /// </summary>
    public void CopyTo(int index, ParticleContactSensorRef[] array, int arrayIndex, int count)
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
      // Each slot gets an owning copy from getitemcopy, so the array stays valid after the vector
      // changes and each entry needs its own Dispose.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<ParticleContactSensorRef> System.Collections.Generic.IEnumerable<ParticleContactSensorRef>.GetEnumerator() {
      return new ParticleContactSensorVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ParticleContactSensorVectorEnumerator(this);
    }

    /// <summary>
    /// foreach binds to this public overload; the two explicit interface versions are reached only
    /// through interface references.
    /// </summary>
    public ParticleContactSensorVectorEnumerator GetEnumerator() {
      return new ParticleContactSensorVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParticleContactSensorVectorEnumerator : System.Collections.IEnumerator, IEnumerator<ParticleContactSensorRef>, IDisposable {
      /// <summary>
      /// The vector being walked; the enumerator reads it through Count and the indexer.
      /// </summary>
      private ParticleContactSensorVector collectionRef;
      /// <summary>
      /// -1 means before the first element; it reaches Count - 1 at the last one.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element last read by MoveNext, or null after a failed MoveNext, a Reset or a
      /// Dispose.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count taken when the enumerator was built; MoveNext compares the live count against it to
      /// detect changes in size.
      /// </summary>
      private int currentSize;

      public ParticleContactSensorVectorEnumerator(ParticleContactSensorVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ParticleContactSensorRef Current {
        // The checks run in order: not started, past the end, then no current element.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // currentObject is null when the last MoveNext returned false.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ParticleContactSensorRef)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// With 3 elements, MoveNext returns true for indices 0, 1 and 2 and false on the fourth
      /// call. If an Add raises Count to 4 midway, the next call returns false because size no
      /// longer equals currentSize.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Goes through the indexer, so Current is a non-owning wrapper over the element stored
          // in the vector.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset first, and the method then throws if the size changed since
      /// construction; currentSize is not refreshed, so the enumerator cannot recover.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position; the enumerator holds no native resources of its own.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

    public void Clear() {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_Clear(swigCPtr);
    }

    public void Add(ParticleContactSensorRef x) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_Add(swigCPtr, ParticleContactSensorRef.getCPtr(x));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Private because Count exposes it as an int.
    /// </summary>
    private uint size() {
      return ixdedorSWIGPINVOKE.ParticleContactSensorVector_size(swigCPtr);
    }

    private uint capacity() {
      return ixdedorSWIGPINVOKE.ParticleContactSensorVector_capacity(swigCPtr);
    }

    private void reserve(uint n) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_reserve(swigCPtr, n);
    }

    public ParticleContactSensorVector() : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorVector__SWIG_0(), true) {
    }

    public ParticleContactSensorVector(ParticleContactSensorVector other) : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorVector__SWIG_1(ParticleContactSensorVector.getCPtr(other)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// capacity is passed straight to native code, and any error the native side reports is
    /// rethrown after construction.
    /// </summary>
    public ParticleContactSensorVector(int capacity) : this(ixdedorSWIGPINVOKE.new_ParticleContactSensorVector__SWIG_2(capacity), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Built with ownership true, so each copy is freed when its wrapper is disposed and is
    /// separate from the element in the vector.
    /// </summary>
    private ParticleContactSensorRef getitemcopy(int index) {
      ParticleContactSensorRef ret = new ParticleContactSensorRef(ixdedorSWIGPINVOKE.ParticleContactSensorVector_getitemcopy(swigCPtr, index), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built with ownership false, so disposing the result leaves the vector's element untouched.
    /// </summary>
    private ParticleContactSensorRef getitem(int index) {
      ParticleContactSensorRef ret = new ParticleContactSensorRef(ixdedorSWIGPINVOKE.ParticleContactSensorVector_getitem(swigCPtr, index), false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ParticleContactSensorRef val) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_setitem(swigCPtr, index, ParticleContactSensorRef.getCPtr(val));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ParticleContactSensorVector values) {
      // Appends the elements of values natively; a null values becomes a zero handle through
      // getCPtr.
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_AddRange(swigCPtr, ParticleContactSensorVector.getCPtr(values));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ParticleContactSensorVector GetRange(int index, int count) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorVector_GetRange(swigCPtr, index, count);
      // The range wrapper owns the native vector that GetRange returned, so disposing it frees that
      // vector.
      ParticleContactSensorVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensorVector(cPtr, true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ParticleContactSensorRef x) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_Insert(swigCPtr, index, ParticleContactSensorRef.getCPtr(x));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ParticleContactSensorVector values) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_InsertRange(swigCPtr, index, ParticleContactSensorVector.getCPtr(values));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_RemoveAt(swigCPtr, index);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_RemoveRange(swigCPtr, index, count);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static ParticleContactSensorVector Repeat(ParticleContactSensorRef value, int count) {
      // Static: builds a new native vector holding count copies of value.
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleContactSensorVector_Repeat(ParticleContactSensorRef.getCPtr(value), count);
      // As with GetRange, the returned vector is wrapped with ownership.
      ParticleContactSensorVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensorVector(cPtr, true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      // Reverses the whole vector; unlike the ranged overload it does not check the
      // pending-exception slot.
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ParticleContactSensorVector values) {
      // Overwrites the elements starting at index with those of values, and a pending native error
      // is rethrown.
      ixdedorSWIGPINVOKE.ParticleContactSensorVector_SetRange(swigCPtr, index, ParticleContactSensorVector.getCPtr(values));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

}

}

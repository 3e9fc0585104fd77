/*
 * Exposes a native vector of ParticleDistributionModelRef through a list-style managed API: an
 * indexer, Count, Capacity, copying, range edits and enumeration, each forwarding to
 * ixdedorSWIGPINVOKE with the vector's handle. Ownership and release follow the same owned-or-view
 * scheme as the element wrapper. Elements come back in two forms: the indexer returns views into
 * native storage, while CopyTo fills the array with owned copies. The nested enumerator reads
 * through the indexer and notices changes only by comparing Count against the count it recorded
 * when it was created.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ParticleDistributionModelRefVector : CSBase, IDisposable, IEnumerable
    , IEnumerable<ParticleDistributionModelRef>
 {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable during each native call.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must still release the native vector; cleared before the release
  /// so it happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public ParticleDistributionModelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleDistributionModelRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  ~ParticleDistributionModelRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Owned wrappers either drop a native reference (when isReferencedClass() is true) or delete the
  /// vector; views and zero handles are left alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // In most cases, the finalizers will run as construction order (thereby
            // reference decreasing the native object), but on CLR shutdown or GC run, the order is opposite.
            // Since known, this exception will be suppressed and the finalization dispose continue.
          }
        }
      }
      else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_ParticleDistributionModelRefVector(swigCPtr);
      }
    }
  }

    /// <summary>
    /// Starts from an empty owned native vector via this(), then appends each element. The foreach
    /// casts every item, so an element of another type throws InvalidCastException partway through.
    /// </summary>
    public ParticleDistributionModelRefVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ParticleDistributionModelRef element in c) {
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
    /// get returns a view of the stored element, which goes stale if that slot is later changed
    /// natively; set passes the value's handle to setitem.
    /// </summary>
    public ParticleDistributionModelRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Reported capacity is the native uint cast to int.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // The int-to-uint comparison is done in long, so negatives are rejected too: with size 5,
        // both Capacity = 3 and Capacity = -1 throw, while Capacity = 10 reserves 10.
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

    public void CopyTo(ParticleDistributionModelRef[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ParticleDistributionModelRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// The arguments are checked before any element is read, so a failed call leaves the array
    /// untouched. With Count 4, index 2 and count 3, index+count is 5 &gt; 4, so it throws. Each
    /// element is fetched with getitemcopy, so the array holds owned copies independent of the
    /// vector.
    /// </summary>
    public void CopyTo(int index, ParticleDistributionModelRef[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<ParticleDistributionModelRef> System.Collections.Generic.IEnumerable<ParticleDistributionModelRef>.GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the concrete enumerator type lets foreach over a variable of this class use it
    /// directly, without going through the interface.
    /// </summary>
    public ParticleDistributionModelRefVectorEnumerator GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParticleDistributionModelRefVectorEnumerator : IEnumerator, IEnumerator<ParticleDistributionModelRef>
    {
      private ParticleDistributionModelRefVector collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and again after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element fetched by the last successful MoveNext; null once MoveNext fails, which
      /// Current reports as a modified collection.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count when the enumerator was created; any later difference ends the enumeration.
      /// </summary>
      private int currentSize;

      public ParticleDistributionModelRefVectorEnumerator(ParticleDistributionModelRefVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ParticleDistributionModelRef Current {
        // The checks run in order: not started, past the end, then modified.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ParticleDistributionModelRef)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Stops as soon as the size differs from the recorded size. Created over 3 items, adding one
      /// makes size 4, so MoveNext returns false and, with currentIndex at 0, Current throws
      /// "Collection modified.". Each element comes from the indexer, so it is a view.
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
      /// The index and element are cleared before the size check, so the enumerator is reset even
      /// when this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets the position; the vector itself is not released.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Clear(swigCPtr);
  }

  public void Add(ParticleDistributionModelRef x) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Add(swigCPtr, ParticleDistributionModelRef.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private; callers read it through Count.
  /// </summary>
  private uint size() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_size(swigCPtr);
  }

  private uint capacity() {
    return ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_reserve(swigCPtr, n);
  }

  public ParticleDistributionModelRefVector() : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_0(), true) {
  }

  public ParticleDistributionModelRefVector(ParticleDistributionModelRefVector other) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_1(ParticleDistributionModelRefVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to native code as an int; a native error surfaces through the
  /// pending-exception check.
  /// </summary>
  public ParticleDistributionModelRefVector(int capacity) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ParticleDistributionModelRef getitemcopy(int index) {
    // Wrapped with ownership true, so the copy is released on its own Dispose; getitem below wraps
    // a view instead.
    ParticleDistributionModelRef ret = new ParticleDistributionModelRef(ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ParticleDistributionModelRef getitem(int index) {
    ParticleDistributionModelRef ret = new ParticleDistributionModelRef(ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_getitem(swigCPtr, index), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ParticleDistributionModelRef val) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_setitem(swigCPtr, index, ParticleDistributionModelRef.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParticleDistributionModelRefVector values) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_AddRange(swigCPtr, ParticleDistributionModelRefVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper owns its native storage.
  /// </summary>
  public ParticleDistributionModelRefVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_GetRange(swigCPtr, index, count);
    ParticleDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelRefVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ParticleDistributionModelRef x) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Insert(swigCPtr, index, ParticleDistributionModelRef.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticleDistributionModelRefVector values) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_InsertRange(swigCPtr, index, ParticleDistributionModelRefVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRange, the result owns its native storage.
  /// </summary>
  public static ParticleDistributionModelRefVector Repeat(ParticleDistributionModelRef value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Repeat(ParticleDistributionModelRef.getCPtr(value), count);
    ParticleDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelRefVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Unlike the range overload below, this call does not check for a pending native exception.
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands both handles to native code; range errors come back through the pending-exception check.
  /// </summary>
  public void SetRange(int index, ParticleDistributionModelRefVector values) {
    ixdedorSWIGPINVOKE.ParticleDistributionModelRefVector_SetRange(swigCPtr, index, ParticleDistributionModelRefVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

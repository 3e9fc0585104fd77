/*
 * Wraps a native vector of RigidBody behind the .NET IList<RigidBody> interface, forwarding each
 * list operation through ixdedorSWIGPINVOKE to the native object held in swigCPtr. Ownership of
 * that object is tracked by swigCMemOwn. Dispose, called directly or from the finalizer, releases
 * it once, either through unreference() or through delete_RigidBodyVector. Calls that take an
 * index or another RigidBodyVector check SWIGPendingException after the native call and rethrow
 * what the native side recorded. The nested enumerator reads elements through the indexer and
 * stops as soon as the element count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace ixdedor {

public class RigidBodyVector : CSBase, IDisposable, IEnumerable<RigidBody>, IList<RigidBody>
{
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn true makes this wrapper responsible for
  /// releasing it in Dispose, as GetRange and Repeat request. The base is built with false, and
  /// this class keeps its own ownership flag.
  /// </summary>
  public RigidBodyVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyVector obj) {
    // A null wrapper maps to a zero handle, so native calls such as AddRange or Contains receive a
    // null pointer instead of this method dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    // Swaps the native pointer but leaves swigCMemOwn unchanged, so the new pointer inherits
    // whatever ownership the old one had.
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~RigidBodyVector() {
    // On the finalizer path disposing is false, but the release logic below never reads that flag,
    // so both paths do the same work.
    Dispose(false);
  }

  /// <summary>
  /// Call Dispose when you are finished using the RigidBodyVector. The Dispose method
  /// leaves the RigidBodyVector in an unusable state. After calling Dispose, you must
  /// release all references to the RigidBodyVector so the garbage collector can reclaim
  /// the memory that the RigidBodyVector was occupying.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so that concurrent Dispose calls cannot both pass the ownership check
    // and release the native object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release call. A second Dispose, or the finalizer after
          // Dispose, then finds swigCMemOwn false and does nothing, even if unreference threw.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // If we get an AccessViolationException, we assume that unreference() fails because of
            // the native destructor has been called. Rethrows the exception if anything else occured.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RigidBodyVector(swigCPtr);
        }
      }
    }
  }


    /// <summary>
    /// this() first creates an empty owned native vector, and then elements are appended in order.
    /// foreach casts each item to RigidBody, so a collection holding another type throws
    /// InvalidCastException partway through, leaving the earlier elements added.
    /// </summary>
    public RigidBodyVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (RigidBody element in c) {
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
    /// The getter goes through getitem and returns a wrapper created with cMemoryOwn false over the
    /// native element.
    /// </summary>
    public RigidBody this[int index]  {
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
        // Shrinking below the current count is rejected: with 5 elements, Capacity = 3 throws,
        // while Capacity = 10 reserves room. The int/uint comparison is done as long, so any
        // negative value also throws before the uint cast.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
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

    public void CopyTo(RigidBody[] array)
    {
      // Copies every element, starting at element 0, into array from slot 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(RigidBody[] array, int arrayIndex)
    {
      // This is the ICollection<RigidBody> form: it copies all elements into array starting at
      // arrayIndex.
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, RigidBody[] array, int arrayIndex, int count)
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
      // Both ranges must fit. With Count 4, index 2 and count 3 need elements 2 to 4, and since 5
      // > 4 this throws. A count of 0 passes and copies nothing.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Both interface forms return the same enumerator type as the public GetEnumerator.
    /// </summary>
    System.Collections.Generic.IEnumerator<RigidBody> System.Collections.Generic.IEnumerable<RigidBody>.GetEnumerator() {
      return new RigidBodyVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new RigidBodyVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the concrete class lets foreach over a RigidBodyVector call MoveNext and Current
    /// directly, without going through the interfaces.
    /// </summary>
    public RigidBodyVectorEnumerator GetEnumerator() {
      return new RigidBodyVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class RigidBodyVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<RigidBody>, System.IDisposable {
      private RigidBodyVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the element fetched by the last successful MoveNext. It is null after a failed move,
      /// Reset or Dispose, and Current treats null as an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count snapshot taken at construction. Any later difference between this and the live count
      /// ends enumeration.
      /// </summary>
      private int currentSize;

      public RigidBodyVectorEnumerator(RigidBodyVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public RigidBody Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          // After MoveNext returns false, currentIndex stays where it was and currentObject is
          // null, so this check is the one that throws. A native element that came back as a zero
          // pointer also gives null here.
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (RigidBody)currentObject;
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
        // Advances only while the next index is below the live count and the live count still
        // equals the snapshot. For example, with a snapshot of 3 and one element removed, size is
        // 2 and the move fails at once.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each step creates a fresh non-owning wrapper over the
          // native element.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // Position and element are cleared before the check, so even when this throws, the
        // enumerator is back at its start state. The snapshot is not refreshed, so Reset keeps
        // throwing and MoveNext keeps failing until the size equals currentSize again.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only the position is reset and collectionRef is kept, so a MoveNext after Dispose starts
        // again from element 0.
        currentIndex = -1;
        currentObject = null;
      }
    }



  public void Clear() {
    ixdedorSWIGPINVOKE.RigidBodyVector_Clear(swigCPtr);
  }

  public void Add(RigidBody x) {
    // Appends at the end. Unlike Insert, no pending native exception is checked here.
    ixdedorSWIGPINVOKE.RigidBodyVector_Add(swigCPtr, RigidBody.getCPtr(x));
  }

  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.RigidBodyVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public RigidBodyVector() : this(ixdedorSWIGPINVOKE.new_RigidBodyVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other. A null other passes a zero handle, and any error
  /// the native side records is rethrown here.
  /// </summary>
  public RigidBodyVector(RigidBodyVector other) : this(ixdedorSWIGPINVOKE.new_RigidBodyVector__SWIG_1(RigidBodyVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any error the native constructor records is rethrown after the owning wrapper already exists.
  /// </summary>
  public RigidBodyVector(int capacity) : this(ixdedorSWIGPINVOKE.new_RigidBodyVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private RigidBody getitemcopy(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the wrapper is created with cMemoryOwn false, so it
    // never releases the element.
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    // The pending check runs after wrapping, so a native error recorded for this index surfaces as
    // the managed exception instead of the wrapper.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RigidBody getitem(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyVector_getitem(swigCPtr, index);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RigidBody val) {
    ixdedorSWIGPINVOKE.RigidBodyVector_setitem(swigCPtr, index, RigidBody.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RigidBodyVector values) {
    ixdedorSWIGPINVOKE.RigidBodyVector_AddRange(swigCPtr, RigidBodyVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with cMemoryOwn true, so disposing it releases the
    // native range.
    RigidBodyVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RigidBody x) {
    ixdedorSWIGPINVOKE.RigidBodyVector_Insert(swigCPtr, index, RigidBody.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RigidBodyVector values) {
    ixdedorSWIGPINVOKE.RigidBodyVector_InsertRange(swigCPtr, index, RigidBodyVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.RigidBodyVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.RigidBodyVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RigidBodyVector Repeat(RigidBody value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyVector_Repeat(RigidBody.getCPtr(value), count);
    // Like GetRange, the result is an owning wrapper.
    RigidBodyVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the whole vector. Unlike the ranged overload, it does not check for a pending
    // native exception.
    ixdedorSWIGPINVOKE.RigidBodyVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.RigidBodyVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RigidBodyVector values) {
    ixdedorSWIGPINVOKE.RigidBodyVector_SetRange(swigCPtr, index, RigidBodyVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(RigidBody value) {
    // Contains, IndexOf, LastIndexOf and Remove pass the element handle to native code and return
    // its answer directly, with no pending-exception check.
    bool ret = ixdedorSWIGPINVOKE.RigidBodyVector_Contains(swigCPtr, RigidBody.getCPtr(value));
    return ret;
  }

  public int IndexOf(RigidBody value) {
    int ret = ixdedorSWIGPINVOKE.RigidBodyVector_IndexOf(swigCPtr, RigidBody.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(RigidBody value) {
    int ret = ixdedorSWIGPINVOKE.RigidBodyVector_LastIndexOf(swigCPtr, RigidBody.getCPtr(value));
    return ret;
  }

  public bool Remove(RigidBody value) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyVector_Remove(swigCPtr, RigidBody.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Handle to the native vector, set by the pointer constructor and replaced only by
  /// ReconfigureSwigPointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector. Dispose clears it before releasing.
  /// </summary>
  protected bool swigCMemOwn;

}

}

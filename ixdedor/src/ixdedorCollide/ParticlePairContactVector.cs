/*
 * Presents a native vector of particle-pair contact pointers as a .NET list-like collection,
 * forwarding element storage and range operations to ixdedorCollideSWIGPINVOKE with the handle in
 * swigCPtr. The public constructors obtain a native vector and own it. Dispose or the finalizer
 * then gives it up exactly once, by unreference or by native delete as isReferencedClass decides.
 * After many native calls, a SWIGPendingException check rethrows errors the native side recorded.
 * The nested enumerator walks elements by index through the indexer and halts if the element count
 * changes.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class ParticlePairContactVector : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr>
 {
  /// <summary>
  /// Native vector handle; the HandleRef keeps this wrapper alive for the duration of any native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper is responsible for releasing the native vector; cleared by Dispose just
  /// before the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a given native pointer; cMemoryOwn says whether this wrapper will release it. The public
  /// constructors all pass true.
  /// </summary>
  public ParticlePairContactVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is what native calls receive when a null vector is passed,
  /// for example to InsertRange.
  /// </summary>
  public static HandleRef getCPtr(ParticlePairContactVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer only; the previous native object is not released and ownership is
  /// unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reached only if Dispose() was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~ParticlePairContactVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both seeing ownership and releasing twice.
    lock(this) {
      // Release path: when isReferencedClass() reports true, drop the reference with unreference;
      // otherwise delete the native vector.
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership first means a second Dispose or a finalizer run is a no-op.
          swigCMemOwn = false;
          try {
            // An AccessViolationException here is caught and ignored so disposal still finishes;
            // other exceptions propagate.
            unreference();
          } catch(AccessViolationException) {
            // Ignore.
          }
        } 
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ParticlePairContactVector(swigCPtr);
        }
      }
    }
  }

    public
      ParticlePairContactVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Neither fixed-size nor read-only: the vector grows through Add and Insert and is writable
    /// through the indexer.
    /// </summary>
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
    /// Get wraps the element via getitem; set writes via setitem. Native errors surface through the
    /// pending-exception check in those helpers.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The new capacity must be at least Count: with 5 elements, a value of 4 throws while 10
    /// reserves 10. A negative value is below any uint size under the widened comparison, so it
    /// throws instead of being cast.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// Native size narrowed from uint to int.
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

    /// <summary>
    /// These overloads copy every element, starting from element 0 of the vector.
    /// </summary>
    public void CopyTo(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks precede the loop, so nothing is written when an argument is rejected. For
    /// example, index 2, count 3 on a vector of 4 gives 2+3 = 5 &gt; 4 and throws. The copy reads
    /// through getitemcopy rather than the indexer's getitem.
    /// </summary>
    public void CopyTo(int index, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr[] array, int arrayIndex, int count)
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
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Every GetEnumerator form creates the nested enumerator; foreach uses the public typed
    /// method.
    /// </summary>
    System.Collections.Generic.IEnumerator<SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr> System.Collections.Generic.IEnumerable<SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr>.GetEnumerator() {
      return new ParticlePairContactVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ParticlePairContactVectorEnumerator(this);
    }

    public ParticlePairContactVectorEnumerator GetEnumerator() {
      return new ParticlePairContactVectorEnumerator(this);
    }

  public void Clear() {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Clear(swigCPtr);
  }

  public void Add(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr x) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Add(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(x));
    // Native-side errors from the call are stored as pending and thrown here after it returns;
    // later methods repeat this check.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private helpers behind Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_reserve(swigCPtr, n);
  }

  public ParticlePairContactVector() : this(ixdedorCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native vector from other; a null other arrives natively as a zero pointer.
  /// </summary>
  public ParticlePairContactVector(ParticlePairContactVector other) : this(ixdedorCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_1(ParticlePairContactVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo; it calls the native getitemcopy entry point.
  /// </summary>
  private SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr getitemcopy(int index) {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter and therefore MoveNext.
  /// </summary>
  private SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr getitem(int index) {
    SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_getitem(swigCPtr, index), false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr val) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_setitem(swigCPtr, index, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParticlePairContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_AddRange(swigCPtr, ParticlePairContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with ownership, so its native memory is freed through it.
    // A zero pointer yields null.
    ParticlePairContactVector ret = (cPtr == IntPtr.Zero) ? null : new ParticlePairContactVector(cPtr, true);
    // The wrapper exists before this check; if it throws, the wrapper is never returned and its
    // finalizer frees the native vector.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and count arguments here and in InsertRange, RemoveAt, RemoveRange and SetRange go to
  /// the native side unchecked; any range error returns through the pending check.
  /// </summary>
  public void Insert(int index, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr x) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Insert(swigCPtr, index, SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticlePairContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_InsertRange(swigCPtr, index, ParticlePairContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ParticlePairContactVector Repeat(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr value, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Repeat(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr.getCPtr(value), count);
    // A zero pointer yields null, and the returned wrapper owns the native vector.
    ParticlePairContactVector ret = (cPtr == IntPtr.Zero) ? null : new ParticlePairContactVector(cPtr, true);
    // A wrapper created before a failing check is released by its finalizer, as in GetRange.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParticlePairContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticlePairContactVector_SetRange(swigCPtr, index, ParticlePairContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParticlePairContactVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr>
    {
      /// <summary>
      /// Vector being enumerated; all element access goes through it.
      /// </summary>
      private ParticlePairContactVector collectionRef;
      /// <summary>
      /// Position, -1 until the first successful MoveNext and again after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Last element fetched; null once a move fails or the position resets.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Element count at construction, compared against the live Count on every MoveNext.
      /// </summary>
      private int currentSize;

      public ParticlePairContactVectorEnumerator(ParticlePairContactVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr Current {
        get {
          // Throws if no move has happened, if the index is past the snapshot, or if the last move
          // failed and cleared currentObject.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Example with 2 elements: calls one and two fetch indexes 0 and 1; call three sees 2 &lt; 2
      /// false, keeps currentIndex at 1, clears currentObject and returns false. A size change from
      /// Insert or RemoveAt also ends the walk at the next call.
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
      /// Resets first and checks afterwards, so a throw still leaves the enumerator at the start.
      /// currentSize is kept, so after a size change later moves keep failing.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears the position only; the vector stays alive and usable.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
    
}
}

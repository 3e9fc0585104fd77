/*
 * Wraps a native vector of particle-geometry contact pointers as a .NET list-like collection,
 * passing its storage operations to ixdedorCollideSWIGPINVOKE along with the native handle held in
 * swigCPtr. The public constructors get a native vector and take ownership of it. Dispose or the
 * finalizer releases that vector once, through unreference or through the native delete, depending
 * on isReferencedClass. Many native calls are followed by a SWIGPendingException check that
 * rethrows an error recorded on the native side. Enumeration uses the nested enumerator, which
 * reads elements through the indexer and stops when the vector's size changes.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class ParticleGeometryContactVector : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr>
 {
  /// <summary>
  /// Handle to the native vector; wrapping it in a HandleRef keeps this wrapper reachable while a
  /// native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose and the finalizer will
  /// release it. Every public constructor below passes true.
  /// </summary>
  public ParticleGeometryContactVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a call such as AddRange(null) hands the native side a
  /// zero pointer.
  /// </summary>
  public static HandleRef getCPtr(ParticleGeometryContactVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without releasing the old one and without changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose() suppresses finalization.
  /// </summary>
  ~ParticleGeometryContactVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so two concurrent Dispose calls cannot both see swigCMemOwn as true.
    lock(this) {
      // Chooses the release path: when isReferencedClass() reports true, the wrapper drops its
      // reference through unreference; otherwise it deletes the native vector directly.
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release call, so a repeated Dispose or a later
          // finalizer run finds nothing to do.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed so disposal completes;
            // other exceptions propagate with ownership already cleared.
            unreference();
          } catch(AccessViolationException) {
            // Ignore.
          }
        } 
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ParticleGeometryContactVector(swigCPtr);
        }
      }
    }
  }

    public
      ParticleGeometryContactVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Both IsFixedSize and IsReadOnly are false: the vector can grow and can be written through
    /// the indexer.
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
    /// The getter wraps the element through getitem and the setter stores it through setitem. Any
    /// error the native side records surfaces through the pending-exception check in those helpers.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting Capacity reserves at least the current size. For example, with 5 elements a value of
    /// 3 throws and 8 calls reserve(8). A negative int compares below any uint size, so it throws
    /// before the uint cast can turn it into a huge number.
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
    /// Narrows the native uint size to int.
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
    /// Both short overloads copy the whole vector starting at element 0; only the two-argument form
    /// lets the caller choose the start position in array.
    /// </summary>
    public void CopyTo(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Checks every argument before copying anything, so a rejected call leaves array untouched.
    /// For example, with Count 4, an array of length 6 and arrayIndex 3, 3+4 = 7 &gt; 6 and the
    /// call throws. Elements come from getitemcopy, not from the getitem used by the indexer.
    /// </summary>
    public void CopyTo(int index, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr[] array, int arrayIndex, int count)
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
    /// All three GetEnumerator forms return the same nested enumerator; the public typed one is the
    /// one foreach binds to.
    /// </summary>
    System.Collections.Generic.IEnumerator<SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr> System.Collections.Generic.IEnumerable<SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr>.GetEnumerator() {
      return new ParticleGeometryContactVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ParticleGeometryContactVectorEnumerator(this);
    }

    public ParticleGeometryContactVectorEnumerator GetEnumerator() {
      return new ParticleGeometryContactVectorEnumerator(this);
    }

  public void Clear() {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Clear(swigCPtr);
  }

  public void Add(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr x) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Add(swigCPtr, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(x));
    // Errors the native side records during the call are held as pending and rethrown here once
    // control is back in managed code; the same check follows many calls below.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and are reached through Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_reserve(swigCPtr, n);
  }

  public ParticleGeometryContactVector() : this(ixdedorCollideSWIGPINVOKE.new_ParticleGeometryContactVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side builds a separate vector from other; a null other is passed as a zero pointer.
  /// </summary>
  public ParticleGeometryContactVector(ParticleGeometryContactVector other) : this(ixdedorCollideSWIGPINVOKE.new_ParticleGeometryContactVector__SWIG_1(ParticleGeometryContactVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleGeometryContactVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_ParticleGeometryContactVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result of the native getitemcopy entry point; only CopyTo uses it.
  /// </summary>
  private SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr getitemcopy(int index) {
    SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer getter, and through it by the enumerator's MoveNext.
  /// </summary>
  private SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr getitem(int index) {
    SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr ret = new SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_getitem(swigCPtr, index), false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr val) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_setitem(swigCPtr, index, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParticleGeometryContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_AddRange(swigCPtr, ParticleGeometryContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleGeometryContactVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with cMemoryOwn true, so disposing or finalizing the returned vector
    // frees its native memory. A zero pointer comes back as null.
    ParticleGeometryContactVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleGeometryContactVector(cPtr, true);
    // ret is built before this check, so on an error it is dropped without being returned, and its
    // finalizer releases the native vector.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Insert, InsertRange, RemoveAt, RemoveRange and SetRange pass index and count to the native
  /// side unchanged and leave range checking to it; failures come back through the pending check.
  /// </summary>
  public void Insert(int index, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr x) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Insert(swigCPtr, index, SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticleGeometryContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_InsertRange(swigCPtr, index, ParticleGeometryContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ParticleGeometryContactVector Repeat(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr value, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Repeat(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr.getCPtr(value), count);
    // As with GetRange, a zero pointer gives null, and the returned wrapper frees the native
    // vector.
    ParticleGeometryContactVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleGeometryContactVector(cPtr, true);
    // As in GetRange, a wrapper built before a failing check is left to its finalizer.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParticleGeometryContactVector values) {
    ixdedorCollideSWIGPINVOKE.ParticleGeometryContactVector_SetRange(swigCPtr, index, ParticleGeometryContactVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ParticleGeometryContactVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr>
    {
      /// <summary>
      /// The vector being walked; the enumerator keeps no native state of its own.
      /// </summary>
      private ParticleGeometryContactVector collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Element fetched by the last successful MoveNext; null after a failed move or a reset.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction; MoveNext stops once the live Count differs from it.
      /// </summary>
      private int currentSize;

      public ParticleGeometryContactVectorEnumerator(ParticleGeometryContactVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr Current {
        get {
          // Checks run in order: not started, then past the snapshot, then cleared by a failed
          // move. After MoveNext returns false, currentObject is null and Current throws.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Reads the live Count on each call. With 3 elements, three calls return true and fetch
      /// indexes 0, 1 and 2; the fourth finds 3 &lt; 3 false, leaves currentIndex at 2 and clears
      /// currentObject. An Add or removal mid-walk makes the size differ from the snapshot, and the
      /// next call returns false.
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
      /// State is cleared before the size check, so even when this throws the position is back at
      /// the start. The snapshot is not refreshed, so after a size change MoveNext keeps returning
      /// false.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets the position; the vector itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
    
}
}

/*
 * Presents a native vector of terrain pointers as an IList<Terrain>, so C# code can index,
 * enumerate, copy, insert and remove terrains while the storage stays in native memory. Each
 * element read wraps the returned pointer in a non-owning Terrain, so element wrappers never free
 * native terrains; only the vector itself, when owned, is deleted on Dispose. CopyTo and the
 * Capacity setter validate their arguments in C# before any native call. Other index-based
 * operations leave checking to native code and rethrow its errors through SWIGPendingException.
 * The nested enumerator records Count when it is created and stops once the count differs from
 * that.
 */
namespace ixdedorTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainPtrVector : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<Terrain>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native vector; cleared before deletion so a repeated
  /// Dispose is a no-op.
  /// </summary>
  protected bool swigCMemOwn;

  public TerrainPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls such as AddRange receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TerrainPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TerrainPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock prevents explicit disposal and the finalizer from both freeing the vector. Ownership
  /// is dropped before the native delete, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {} // Ignore any possible access violation.
        }

      // unreference performs the deletion
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorTerrainSWIGPINVOKE.delete_TerrainPtrVector(swigCPtr);
        }
      }
    }
  }

    /// <summary>
    /// Builds an empty native vector and then adds the elements of c in order. An element that is
    /// not a Terrain fails the foreach cast with InvalidCastException, and a null element is added
    /// as a zero pointer.
    /// </summary>
    public TerrainPtrVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Terrain element in c) {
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
    /// Reads go through getitem and writes through setitem; both are native calls whose index
    /// errors surface as exceptions after the call.
    /// </summary>
    public Terrain this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Shrinking below the current element count is refused. For example, with 5 elements, setting
    /// Capacity to 3 throws, while setting it to 10 asks reserve for room for 10.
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

    /// <summary>
    /// The native size is unsigned and is cast to int here.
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

    public void CopyTo(Terrain[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Terrain[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument check runs before any copying, so a failing call leaves array unchanged.
    /// Example: with 4 elements, index 2 and count 3 give 2+3 = 5 &gt; 4, which throws. Index 1 and
    /// count 3 into arrayIndex 0 of a length-3 array copy elements 1 to 3 into slots 0 to 2.
    /// Elements come from getitemcopy rather than from the indexer.
    /// </summary>
    public void CopyTo(int index, Terrain[] array, int arrayIndex, int count)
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

    /// <summary>
    /// All three accessors return the same nested enumerator; the public one lets foreach use the
    /// concrete type directly.
    /// </summary>
    System.Collections.Generic.IEnumerator<Terrain> System.Collections.Generic.IEnumerable<Terrain>.GetEnumerator() {
      return new TerrainPtrVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new TerrainPtrVectorEnumerator(this);
    }

    public TerrainPtrVectorEnumerator GetEnumerator() {
      return new TerrainPtrVectorEnumerator(this);
    }

    /// <summary>
    /// Tracks its position by index and reads each element again through the indexer. currentSize
    /// is the Count recorded at construction, and any later difference in Count ends or rejects
    /// enumeration.
    /// </summary>
    public sealed class TerrainPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Terrain>
    {
      private TerrainPtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public TerrainPtrVectorEnumerator(TerrainPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Terrain Current {
        // An index of -1 means MoveNext has not run yet, and an index past the recorded size means
        // enumeration has ended. A null current object is reported as a modification because
        // MoveNext sets it to null when it stops.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Terrain)currentObject;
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
        // Advances only if another element exists and Count still equals the recorded size. For
        // example, with 3 elements the calls return true, true, true and then false. Adding an
        // element partway through makes the next call return false.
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
      /// Rewinds first and only then throws if the count changed, so the enumerator is already
      /// reset when the exception is raised.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position; the vector is left untouched and stays owned by its own wrapper.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public TerrainPtrVector() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainPtrVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native vector, and the new wrapper owns that copy; a native error during the copy
  /// is rethrown here.
  /// </summary>
  public TerrainPtrVector(TerrainPtrVector other) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainPtrVector__SWIG_1(TerrainPtrVector.getCPtr(other)), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainPtrVector(int capacity) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainPtrVector__SWIG_2(capacity), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private; callers reach them through Count and Capacity.
  /// </summary>
  private uint size() {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_size(swigCPtr);
  }

  private uint capacity() {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_reserve(swigCPtr, n);
  }

  public void Clear() {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Clear(swigCPtr);
  }

  public void Add(Terrain x) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Add(swigCPtr, Terrain.getCPtr(x));
  }

  /// <summary>
  /// Used by CopyTo, while getitem serves the indexer and the enumerator. Both wrap the result as
  /// non-owning and return null for a zero pointer.
  /// </summary>
  private Terrain getitemcopy(int index) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_getitemcopy(swigCPtr, index);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Terrain getitem(int index) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_getitem(swigCPtr, index);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Terrain val) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_setitem(swigCPtr, index, Terrain.getCPtr(val));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of values on the native side; a null values wrapper reaches native code
  /// as a zero pointer.
  /// </summary>
  public void AddRange(TerrainPtrVector values) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_AddRange(swigCPtr, TerrainPtrVector.getCPtr(values));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetRange and Repeat return a newly created native vector, so their wrappers are created as
  /// owners and delete it on Dispose.
  /// </summary>
  public TerrainPtrVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_GetRange(swigCPtr, index, count);
    TerrainPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPtrVector(cPtr, true);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Terrain x) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Insert(swigCPtr, index, Terrain.getCPtr(x));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainPtrVector values) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_InsertRange(swigCPtr, index, TerrainPtrVector.getCPtr(values));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_RemoveAt(swigCPtr, index);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TerrainPtrVector Repeat(Terrain value, int count) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Repeat(Terrain.getCPtr(value), count);
    TerrainPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPtrVector(cPtr, true);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the whole vector in place on the native side; the two-argument overload limits this
  /// to count elements starting at index.
  /// </summary>
  public void Reverse() {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainPtrVector values) {
    ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_SetRange(swigCPtr, index, TerrainPtrVector.getCPtr(values));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass value's native pointer to the native search and
  /// return its result unchanged.
  /// </summary>
  public bool Contains(Terrain value) {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Contains(swigCPtr, Terrain.getCPtr(value));
  }

  public int IndexOf(Terrain value) {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_IndexOf(swigCPtr, Terrain.getCPtr(value));
  }

  public int LastIndexOf(Terrain value) {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_LastIndexOf(swigCPtr, Terrain.getCPtr(value));
  }

  public bool Remove(Terrain value) {
    return ixdedorTerrainSWIGPINVOKE.TerrainPtrVector_Remove(swigCPtr, Terrain.getCPtr(value));
  }

}

}

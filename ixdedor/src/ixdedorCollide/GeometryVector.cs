/*
 * Wraps a native vector of Geometry objects behind a managed list interface: each instance holds a
 * HandleRef to the native vector and an ownership flag, and element reads, writes, searches and
 * resizes go through ixdedorCollideSWIGPINVOKE calls on that handle. After most native calls that
 * take an index or a range, a pending-exception check rethrows any error the native side recorded,
 * so those errors surface as managed exceptions. Elements come back as Geometry wrappers built
 * from native pointers, and a zero pointer becomes null. The nested enumerator walks the vector by
 * index and stops early once the element count differs from the count it saw at creation.
 */
namespace ixdedorCollide {

using System; using System.Collections; using System.Runtime.InteropServices; 
public class GeometryVector : ixdedor.CSBase, IDisposable, IEnumerable, System.Collections.Generic.IList<Geometry>, System.Collections.Generic.ICollection<Geometry> {
  /// <summary>
  /// Handle to the native vector; because the HandleRef also names this wrapper, the wrapper stays
  /// reachable while a native call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public GeometryVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj, or a zero handle when obj is null, so a null argument
  /// reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GeometryVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps only the pointer and leaves swigCMemOwn unchanged, so the existing ownership flag then
  /// applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Runs the same release as Dispose when an owning wrapper is collected without having been
  /// disposed.
  /// </summary>
  ~GeometryVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the release keeps the finalizer from running the release path
    // a second time.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this wrapper, the native vector is released only when swigCMemOwn is set and
  /// the handle is non-zero. The release is unreference() when isReferencedClass() is true, and
  /// delete_GeometryVector otherwise. Clearing the flag first makes a second Dispose call do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_GeometryVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends items one by one. Because foreach casts every
  /// item to Geometry, a collection holding another type throws InvalidCastException partway
  /// through, and the items appended before that point stay in the vector.
  /// </summary>
  public GeometryVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Geometry element in c) {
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

  public Geometry this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter reports the native capacity. In the setter, comparing an int with a uint widens
  /// both to long, so a negative value also counts as below the size and throws before the uint
  /// cast. Example: with Count 5, setting 3 or -1 throws, while setting 10 passes 10 to reserve.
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

  public void CopyTo(Geometry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies the whole vector starting at arrayIndex; with Count 4 and arrayIndex 2 the array needs
  /// a Length of at least 6.
  /// </summary>
  public void CopyTo(Geometry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before anything is copied, so a call that throws leaves the array
  /// untouched. Example: index 2 with count 3 on a vector of 4 throws, because 2+3 &gt; 4. Each
  /// element is fetched through getitemcopy and stored with Array.SetValue.
  /// </summary>
  public void CopyTo(int index, Geometry[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<Geometry> System.Collections.Generic.IEnumerable<Geometry>.GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }
  
  /// <summary>
  /// foreach over a GeometryVector binds to this strongly typed method; the two explicit interface
  /// versions return the same enumerator type.
  /// </summary>
  public GeometryVectorEnumerator GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class GeometryVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Geometry>, IDisposable {
    /// <summary>
    /// Records Count once at creation; every MoveNext compares the live Count with this snapshot.
    /// </summary>
    public GeometryVectorEnumerator(GeometryVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    
    /// <summary>
    /// Returns the element cached by the last successful MoveNext. Example: with 3 elements, after
    /// the fourth MoveNext returns false, currentIndex stays 2, so the finished check (2 &gt; 2)
    /// passes, and the null cache makes Current throw "Collection modified.". A null element stored
    /// in the vector makes Current throw the same way.
    /// </summary>
    public Geometry Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Geometry)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }
    
    /// <summary>
    /// Advances only while the next index is below the live Count and that Count still equals the
    /// snapshot. Example: with a snapshot of 3, calls one to three move to indexes 0, 1 and 2, and
    /// the fourth returns false. If an element is removed after the second call, the live Count of
    /// 2 no longer matches, so the third call returns false.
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
    /// Rewinds before checking, so even when Reset throws, the enumerator is left rewound with a
    /// snapshot that no longer matches; its later MoveNext calls then return false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only drops the cached element and rewinds; the vector being enumerated is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
    
    private GeometryVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }


  public void Clear() {
    ixdedorCollideSWIGPINVOKE.GeometryVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's native handle, or a zero handle for null, to the native append.
  /// </summary>
  public void Add(Geometry x) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_Add(swigCPtr, Geometry.getCPtr(x));
  }

  /// <summary>
  /// The native size is unsigned; Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    return ixdedorCollideSWIGPINVOKE.GeometryVector_size(swigCPtr);
  }

  private uint capacity() {
    return ixdedorCollideSWIGPINVOKE.GeometryVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns.
  /// </summary>
  public GeometryVector() : this(ixdedorCollideSWIGPINVOKE.new_GeometryVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor receives the handle of other, which is zero when other is null. This
  /// wrapper owns the result, and any error recorded natively is rethrown after the pointer is
  /// already stored.
  /// </summary>
  public GeometryVector(GeometryVector other) : this(ixdedorCollideSWIGPINVOKE.new_GeometryVector__SWIG_1(GeometryVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity goes to the native constructor as an int; any error it records is rethrown here.
  /// </summary>
  public GeometryVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_GeometryVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; a zero pointer from the native call becomes null.
  /// </summary>
  private Geometry getitemcopy(int index) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryVector_getitemcopy(swigCPtr, index);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter; the pending-exception check runs after the wrapper is built, so an
  /// index the native side rejects still surfaces as a managed exception.
  /// </summary>
  private Geometry getitem(int index) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryVector_getitem(swigCPtr, index);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer setter by passing the handle of val, or a zero handle when val is null.
  /// </summary>
  private void setitem(int index, Geometry val) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_setitem(swigCPtr, index, Geometry.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle of values to native code in a single call; a null values argument arrives as
  /// a zero handle.
  /// </summary>
  public void AddRange(GeometryVector values) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_AddRange(swigCPtr, GeometryVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with cMemoryOwn true, so disposing it frees its native
    // storage.
    GeometryVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Geometry x) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_Insert(swigCPtr, index, Geometry.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryVector values) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_InsertRange(swigCPtr, index, GeometryVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no existing vector; the value goes by handle, and a zero pointer result
  /// yields null before the pending check.
  /// </summary>
  public static GeometryVector Repeat(Geometry value, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GeometryVector_Repeat(Geometry.getCPtr(value), count);
    // Like GetRange, the result is wrapped with ownership.
    GeometryVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorCollideSWIGPINVOKE.GeometryVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// index and count go straight to native code, and any error it records is rethrown.
  /// </summary>
  public void Reverse(int index, int count) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryVector values) {
    ixdedorCollideSWIGPINVOKE.GeometryVector_SetRange(swigCPtr, index, GeometryVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the element's handle, so native code decides what counts as a match; IndexOf,
  /// LastIndexOf and Remove work the same way.
  /// </summary>
  public bool Contains(Geometry value) {
    bool ret = ixdedorCollideSWIGPINVOKE.GeometryVector_Contains(swigCPtr, Geometry.getCPtr(value));
    return ret;
  }

  public int IndexOf(Geometry value) {
    int ret = ixdedorCollideSWIGPINVOKE.GeometryVector_IndexOf(swigCPtr, Geometry.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(Geometry value) {
    int ret = ixdedorCollideSWIGPINVOKE.GeometryVector_LastIndexOf(swigCPtr, Geometry.getCPtr(value));
    return ret;
  }

  public bool Remove(Geometry value) {
    bool ret = ixdedorCollideSWIGPINVOKE.GeometryVector_Remove(swigCPtr, Geometry.getCPtr(value));
    return ret;
  }

}

}

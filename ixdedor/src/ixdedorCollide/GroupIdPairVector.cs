/*
 * Wraps a native vector of GroupIdPair values and offers list-style access, ranges and a
 * size-checking enumerator, although IEnumerable<GroupIdPair> is the only generic interface it
 * declares. Element access separates views from copies: the indexer returns non-owning wrappers,
 * while CopyTo fills the array with owning copies that are released when disposed. Each wrapper
 * holds the native handle and an ownership flag that is released at most once, on Dispose or
 * finalization. Calls that take indexes, ranges or elements check for a pending native exception
 * and rethrow it.
 */
namespace ixdedorCollide {

using System; using System.Collections; using System.Runtime.InteropServices; 
public class GroupIdPairVector : ixdedor.CSBase, IDisposable, IEnumerable, System.Collections.Generic.IEnumerable<GroupIdPair> {
  /// <summary>
  /// Native vector handle; it is replaced only by ReconfigureSwigPointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native vector; wrappers from GetRange, Repeat and the
  /// constructors set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  public GroupIdPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null vector to AddRange or InsertRange gives
  /// native code a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GroupIdPairVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GroupIdPairVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The release branch depends on isReferencedClass(): unreference() when it is true,
  /// delete_GroupIdPairVector otherwise. In both branches the flag is checked and cleared under the
  /// same lock, so Dispose and the finalizer cannot both release.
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
          ixdedorCollideSWIGPINVOKE.delete_GroupIdPairVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// foreach casts each item to GroupIdPair and appends it through Add, whose pending-exception
  /// check stops the loop at the first failing element and leaves earlier elements in place.
  /// </summary>
  public GroupIdPairVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GroupIdPair element in c) {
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
  /// The getter returns a non-owning wrapper over the native element; the setter passes the value's
  /// handle, and setitem rethrows any native error.
  /// </summary>
  public GroupIdPair this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Example: with Count 2, setting Capacity to 1 throws ArgumentOutOfRangeException, while setting
  /// it to 4 passes 4 to reserve.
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

  public void CopyTo(GroupIdPair[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GroupIdPair[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// The checks run in a fixed order, which decides the exception reported: a null array comes
  /// before negative arguments, and a multi-dimensional array is rejected before the size check.
  /// Example: with Count 3, arrayIndex 1 and a 3-element array, 1+3 &gt; 3 throws
  /// ArgumentException. Each slot receives an owning copy from getitemcopy.
  /// </summary>
  public void CopyTo(int index, GroupIdPair[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<GroupIdPair> System.Collections.Generic.IEnumerable<GroupIdPair>.GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }
  
  /// <summary>
  /// The strongly typed enumerator lets foreach avoid the interface call; the explicit interface
  /// versions return the same type.
  /// </summary>
  public GroupIdPairVectorEnumerator GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class GroupIdPairVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<GroupIdPair>, IDisposable {
    /// <summary>
    /// collectionRef keeps the vector wrapper reachable for as long as the enumerator exists.
    /// </summary>
    public GroupIdPairVectorEnumerator(GroupIdPairVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    
    /// <summary>
    /// Example: with a snapshot of 2, after two true MoveNext calls Current returns element 1.
    /// After a third call returns false, the index stays 1 and the cache is null, so Current throws
    /// "Collection modified.".
    /// </summary>
    public GroupIdPair Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (GroupIdPair)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }
    
    /// <summary>
    /// Each successful step reads collectionRef[currentIndex], building a new non-owning wrapper,
    /// so element values are fetched fresh from the native vector on every step.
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
    /// Rewinds first and throws afterwards, so a size change since creation is reported even though
    /// the index has already been reset.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the enumerator's own state; the vector and its elements stay alive.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
    
    private GroupIdPairVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }


  public void Clear() {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends by handle, and unlike the plain Clear, this call rethrows any native error.
  /// </summary>
  public void Add(GroupIdPair x) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Add(swigCPtr, GroupIdPair.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return ixdedorCollideSWIGPINVOKE.GroupIdPairVector_size(swigCPtr);
  }

  private uint capacity() {
    return ixdedorCollideSWIGPINVOKE.GroupIdPairVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns.
  /// </summary>
  public GroupIdPairVector() : this(ixdedorCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor receives the handle of other, or a zero handle for null, and this
  /// wrapper owns the returned vector.
  /// </summary>
  public GroupIdPairVector(GroupIdPairVector other) : this(ixdedorCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_1(GroupIdPairVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GroupIdPairVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native copy with ownership true, so disposing an element that CopyTo placed in an
  /// array releases that copy.
  /// </summary>
  private GroupIdPair getitemcopy(int index) {
    GroupIdPair ret = new GroupIdPair(ixdedorCollideSWIGPINVOKE.GroupIdPairVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getitemcopy, the wrapper does not own the native object, so disposing it releases
  /// nothing.
  /// </summary>
  private GroupIdPair getitem(int index) {
    GroupIdPair ret = new GroupIdPair(ixdedorCollideSWIGPINVOKE.GroupIdPairVector_getitem(swigCPtr, index), false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GroupIdPair val) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_setitem(swigCPtr, index, GroupIdPair.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values goes by handle in one native call; any error the native side records is rethrown.
  /// </summary>
  public void AddRange(GroupIdPairVector values) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_AddRange(swigCPtr, GroupIdPairVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GroupIdPairVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GroupIdPairVector_GetRange(swigCPtr, index, count);
    // The returned vector owns its native storage.
    GroupIdPairVector ret = (cPtr == IntPtr.Zero) ? null : new GroupIdPairVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GroupIdPair x) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Insert(swigCPtr, index, GroupIdPair.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GroupIdPairVector values) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_InsertRange(swigCPtr, index, GroupIdPairVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: value goes by handle together with count, and a zero pointer from native code
  /// yields null before the pending check.
  /// </summary>
  public static GroupIdPairVector Repeat(GroupIdPair value, int count) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Repeat(GroupIdPair.getCPtr(value), count);
    GroupIdPairVector ret = (cPtr == IntPtr.Zero) ? null : new GroupIdPairVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// index and count go to native code unchanged; any error recorded there is rethrown as a managed
  /// exception.
  /// </summary>
  public void Reverse(int index, int count) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes index and the handle of values to native code, then rethrows any recorded error.
  /// </summary>
  public void SetRange(int index, GroupIdPairVector values) {
    ixdedorCollideSWIGPINVOKE.GroupIdPairVector_SetRange(swigCPtr, index, GroupIdPairVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Exposes a native vector of ConvexRef handles as a managed list. Each member forwards through the
 * ixdedorCollideSWIGPINVOKE layer using the HandleRef in swigCPtr, and most calls that can fail
 * natively then check SWIGPendingException and rethrow it in managed code. swigCMemOwn decides
 * whether Dispose releases the native vector: the allocating constructors set it true, while the
 * (IntPtr, bool) constructor leaves it to the caller. Reads through the indexer yield wrappers
 * that do not own their element, whereas CopyTo fills arrays with owning wrappers from
 * getitemcopy. ConvexVectorEnumerator walks the vector by index and stops as soon as the element
 * count changes.
 */
namespace ixdedorCollide {
public class ConvexVector : ixdedor.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ConvexRef> {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable and is
  /// not finalized while a native call is using the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector; it is cleared before
  /// the release so that release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ConvexVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ConvexVector obj) {
    // A null wrapper maps to a zero pointer, which is what the native calls receive for a null
    // argument.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~ConvexVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the owning flag is cleared before the native release, so a second Dispose, or
  /// the finalizer after Dispose, finds nothing to do. Referenced classes drop a reference through
  /// unreference, and an AccessViolationException from it is swallowed; other instances delete the
  /// native vector directly.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_ConvexVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor first, so a native vector is already allocated by the
  /// time a null collection throws. The foreach casts each element to ConvexRef, so an element of
  /// any other type throws InvalidCastException.
  /// </summary>
  public ConvexVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (ConvexRef element in c) {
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

  public ConvexRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native capacity is unsigned and is cast to int here, as Count does with the size.
      return (int)capacity();
    }
    set {
      // value is int and size() is uint, so both widen to long before comparing. Any negative
      // value therefore throws, and so does shrinking below the count, e.g. Count 4 and Capacity =
      // 2; values at or above the count reach reserve.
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

  public void CopyTo(ConvexRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ConvexRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ConvexRef[] array, int arrayIndex, int count)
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
    // Example: with Count 5, index 3 and count 3, index+count is 6, which is above 5, so this
    // throws before any element is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Each slot gets a wrapper from getitemcopy, which owns its native object, unlike the wrappers
    // the indexer returns.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ConvexRef> System.Collections.Generic.IEnumerable<ConvexRef>.GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a ConvexVector binds to this public method and gets the concrete enumerator type;
  /// the two explicit interface versions return the same kind of enumerator.
  /// </summary>
  public ConvexVectorEnumerator GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ConvexVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<ConvexRef>
      {
      private ConvexVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Null before the first MoveNext and after any MoveNext that returns false; Current treats
      /// null as an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Element count captured at construction; MoveNext and Reset compare the live count against
      /// it.
      /// </summary>
      private int currentSize;

      public ConvexVectorEnumerator(ConvexVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ConvexRef Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ConvexRef)currentObject;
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
        // Example: with three elements, MoveNext succeeds for indexes 0, 1 and 2 and then returns
        // false. If an Add raises the count to four midway, the next call returns false at once
        // and clears currentObject, so Current then throws.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Goes through the indexer, so currentObject holds a wrapper that does not own its
          // element.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The index is reset before this check, so even when it throws, the enumerator is back
        // before the first element.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
  public  void Clear() {
    ixdedorCollideSWIGPINVOKE.ConvexVector_Clear(swigCPtr);
  }

  public void Add(ConvexRef x) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_Add(swigCPtr, ConvexRef.getCPtr(x));
    // Rethrows any exception the native call left pending, so a native failure surfaces as a
    // managed exception from Add.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return ixdedorCollideSWIGPINVOKE.ConvexVector_size(swigCPtr);
  }

  private uint capacity() {
    return ixdedorCollideSWIGPINVOKE.ConvexVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Wrappers built by these constructors own their native vector.
  /// </summary>
  public ConvexVector() : this(ixdedorCollideSWIGPINVOKE.new_ConvexVector__SWIG_0(), true) {
  }

  /// <summary>
  /// other passes through getCPtr, so a null argument becomes a zero pointer for the native copy
  /// constructor.
  /// </summary>
  public ConvexVector(ConvexVector other) : this(ixdedorCollideSWIGPINVOKE.new_ConvexVector__SWIG_1(ConvexVector.getCPtr(other)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to the native constructor unchecked; any native failure is raised by
  /// the pending-exception check.
  /// </summary>
  public ConvexVector(int capacity) : this(ixdedorCollideSWIGPINVOKE.new_ConvexVector__SWIG_2(capacity), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConvexRef getitemcopy(int index) {
    // Created with ownership true, so disposing the returned wrapper releases the native copy.
    ConvexRef ret = new ConvexRef(ixdedorCollideSWIGPINVOKE.ConvexVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ConvexRef getitem(int index) {
    // Created with ownership false, so disposing the returned wrapper never releases the element.
    ConvexRef ret = new ConvexRef(ixdedorCollideSWIGPINVOKE.ConvexVector_getitem(swigCPtr, index), false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ConvexRef val) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_setitem(swigCPtr, index, ConvexRef.getCPtr(val));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void AddRange(ConvexVector values) {
    // values goes through getCPtr, so a null ConvexVector becomes a zero pointer on the native
    // side.
    ixdedorCollideSWIGPINVOKE.ConvexVector_AddRange(swigCPtr, ConvexVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  ConvexVector GetRange(int index, int count) {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexVector_GetRange(swigCPtr, index, count);
    // A zero native pointer gives null. The returned wrapper is marked as owning its native
    // vector.
    ConvexVector ret = (cPtr == System.IntPtr.Zero) ? null : new ConvexVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Insert(int index, ConvexRef x) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_Insert(swigCPtr, index, ConvexRef.getCPtr(x));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void InsertRange(int index, ConvexVector values) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_InsertRange(swigCPtr, index, ConvexVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void RemoveAt(int index) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_RemoveAt(swigCPtr, index);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void RemoveRange(int index, int count) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static  ConvexVector Repeat(ConvexRef value, int count) {
    System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexVector_Repeat(ConvexRef.getCPtr(value), count);
    // A zero native pointer gives null. The wrapper owns its native vector.
    ConvexVector ret = (cPtr == System.IntPtr.Zero) ? null : new ConvexVector(cPtr, true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void Reverse() {
    // Unlike the ranged overload, this call is not followed by a pending-exception check.
    ixdedorCollideSWIGPINVOKE.ConvexVector_Reverse__SWIG_0(swigCPtr);
  }

  public  void Reverse(int index, int count) {
    // Unlike the parameterless overload, this one checks for a pending native exception after the
    // call.
    ixdedorCollideSWIGPINVOKE.ConvexVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void SetRange(int index, ConvexVector values) {
    ixdedorCollideSWIGPINVOKE.ConvexVector_SetRange(swigCPtr, index, ConvexVector.getCPtr(values));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}

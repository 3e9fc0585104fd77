/*
 * Presents a native vector of Unit pointers as a managed IList<Unit>. The indexer, Count, the copy
 * methods and the enumerator all read elements through native getters that wrap each pointer in a
 * new non-owning Unit. Mutating members forward straight to native calls, and several of them
 * rethrow pending native exceptions. Ownership of the native vector is recorded in swigCMemOwn and
 * settled once, by Dispose or the finalizer. The nested enumerator notices a change in element
 * count but not an element being replaced in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace ixdedorPowerLine {
using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;

public class UnitPtrSetVector : ixdedor.CSBase, IDisposable, IEnumerable, IList<Unit>, ICollection<Unit>, IEnumerable<Unit>
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for unreferencing or deleting the native vector. It is
  /// set to false before that happens, so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public UnitPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(UnitPtrSetVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr )
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets an owned native vector be released even when Dispose is never called. The finalizer
  /// passes false.
  /// </summary>
  ~UnitPtrSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization here keeps the finalizer from running Dispose a second time after
    // an explicit dispose.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// If the class is reference counted, one reference is dropped, with an AccessViolationException
  /// swallowed. Otherwise the native vector is deleted. Both paths run only while the wrapper owns
  /// a non-zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch( AccessViolationException ) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorPowerLineSWIGPINVOKE.delete_UnitPtrSetVector(swigCPtr);
      }
    }
  }

    /// <summary>
    /// Starts from a new, empty, owned native vector and appends in the collection's order. The
    /// foreach casts every element to Unit, so an element of another type throws
    /// InvalidCastException partway through. A null collection throws ArgumentNullException.
    /// </summary>
    public UnitPtrSetVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Unit element in c) {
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
    /// Reading builds a fresh non-owning Unit on every access and gives null for a zero pointer.
    /// Writing passes the value's native handle, which is zero for null.
    /// </summary>
    public Unit this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Count {
      get {
        // Asks the native side for its size each time rather than keeping a cached count.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(Unit[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Unit[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Checks every argument before copying anything. For example, with Count 5, index 2 and count
    /// 4, index+count is 6, which is more than 5, so the method throws and the array is left
    /// untouched. Elements are fetched through getitemcopy and stored with SetValue.
    /// </summary>
    public void CopyTo(int index, Unit[] array, int arrayIndex, int count)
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
      for (int i = 0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<Unit> System.Collections.Generic.IEnumerable<Unit>.GetEnumerator() {
      return new UnitPtrSetVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new UnitPtrSetVectorEnumerator(this);
    }

    /// <summary>
    /// The public method returns the concrete enumerator type, which foreach binds to ahead of the
    /// interface versions above.
    /// </summary>
    public UnitPtrSetVectorEnumerator GetEnumerator() {
      return new UnitPtrSetVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class UnitPtrSetVectorEnumerator : object, IEnumerator, IEnumerator<Unit>, IDisposable {
      private UnitPtrSetVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured when the enumerator is created. MoveNext and Reset compare the live count
      /// with it to detect changes in size.
      /// </summary>
      private int currentSize;

      public UnitPtrSetVectorEnumerator(UnitPtrSetVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Unit Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // A null currentObject also results from an element stored as a zero pointer, and that
          // case reports this same message.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Unit)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while the next index is within range and the count still equals the
        // captured one. For example, an enumerator created at 3 elements stops once an Add makes
        // the count 4. It then clears currentObject, so a read of Current throws.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject =  collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is reset before the size check, so it is cleared even when this throws.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears only the enumerator's position and leaves the vector it reads from as it is.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public void Clear() {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Add and Insert do not check for a pending native exception, unlike RemoveAt and the other
  /// index-based members.
  /// </summary>
  public void Add(Unit x) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Add(swigCPtr, Unit.getCPtr(x));
  }

  private uint size() {
    return ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_size(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_reserve(swigCPtr, n);
  }

  public UnitPtrSetVector() : this(ixdedorPowerLineSWIGPINVOKE.new_UnitPtrSetVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native contents of other into a new native vector that this wrapper owns.
  /// </summary>
  public UnitPtrSetVector(UnitPtrSetVector other) : this(ixdedorPowerLineSWIGPINVOKE.new_UnitPtrSetVector__SWIG_1(UnitPtrSetVector.getCPtr(other)), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed to the native constructor as a signed int, and any native error is rethrown
  /// once construction completes.
  /// </summary>
  public UnitPtrSetVector(int capacity) : this(ixdedorPowerLineSWIGPINVOKE.new_UnitPtrSetVector__SWIG_2(capacity), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo. Like getitem, it wraps the pointer without ownership and returns null for
  /// zero.
  /// </summary>
  private Unit getitemcopy(int index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_getitemcopy(swigCPtr, index);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Unit getitem(int index) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_getitem(swigCPtr, index);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Unit val) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_setitem(swigCPtr, index, Unit.getCPtr(val));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, Unit x) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Insert(swigCPtr, arg0, Unit.getCPtr(x));
  }

  public void RemoveAt(int index) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_RemoveAt(swigCPtr, index);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the elements of values into this vector starting at index, and rethrows any native
  /// range error.
  /// </summary>
  public void SetRange(int index, UnitPtrSetVector values) {
    ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_SetRange(swigCPtr, index, UnitPtrSetVector.getCPtr(values));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Unit value) {
    // The value is passed as its native handle, so a null Unit is looked up as a zero pointer.
    // IndexOf, LastIndexOf and Remove below pass it the same way.
    return ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Contains(swigCPtr, Unit.getCPtr(value));
  }

  public int IndexOf(Unit value) {
    return ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_IndexOf(swigCPtr, Unit.getCPtr(value));
  }

  public int LastIndexOf(Unit value) {
    return ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_LastIndexOf(swigCPtr, Unit.getCPtr(value));
  }

  public bool Remove(Unit value) {
    return ixdedorPowerLineSWIGPINVOKE.UnitPtrSetVector_Remove(swigCPtr, Unit.getCPtr(value));
  }

}

}

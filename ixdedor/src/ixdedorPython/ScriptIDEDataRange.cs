/*
 * Wraps a native list of ScriptIDEData behind IList<ScriptIDEData>, so managed code can index,
 * enumerate, copy, insert and remove elements. Every operation goes through
 * ixdedorPythonSWIGPINVOKE to the native list held in swigCPtr. Constructors either adopt an
 * existing native pointer with an ownership flag, or create a new native list and, for the
 * sequence overloads, fill it one element at a time through Add. Element reads return
 * ScriptIDEData wrappers created without ownership, so they rely on this range staying alive.
 * After many of the native calls, a pending native exception is checked for and rethrown as a
 * managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ixdedorPython {

/**
  Representing a range (one-dimensional part) inside a BaseContainer of managed types (vector1, vector2, matrix1, RigidBodyRefs etc.).
*/
public unsafe class ScriptIDEDataRange : ixdedor.CSBase, IDisposable, System.Collections.IEnumerable, IList<ScriptIDEData>
{
  /// <summary>
  /// Native list that every call is forwarded to; getCPtr hands it out so other wrappers can pass
  /// this list to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native list; Dispose clears it before releasing,
  /// so a second Dispose or a later finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
    
  /// <summary>
  /// Adopts an existing native pointer without creating anything; cMemoryOwn decides whether
  /// Dispose later releases it, and the creating constructors below pass true.
  /// </summary>
  public ScriptIDEDataRange(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a HandleRef with a zero pointer, so methods such as AddRange, Add or
  /// Contains can pass a null argument straight to the native call.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDEDataRange obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object and leaves swigCMemOwn as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }
 
  /// <summary>
  /// Runs only if the wrapper is collected without Dispose having suppressed finalization.
  /// </summary>
  ~ScriptIDEDataRange()
  {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    // Dispose(true) has already done the release work, so the finalizer is not needed.
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing)
  {
    // The lock together with clearing swigCMemOwn before the release makes the release happen at
    // most once. Referenced classes give up one reference through unreference, and an
    // AccessViolationException from that call is caught. Other classes delete the native list. A
    // non-owning wrapper or a zero handle releases nothing.
    lock(this) {
      if (isReferencedClass()) {
	if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
	    unreference();
	  }
	  catch(AccessViolationException) {
	  }
        }
      }
      else {
	if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorPythonSWIGPINVOKE.delete_ScriptIDEDataRange(swigCPtr);
        }
      }
    }
  }

    /// <summary>
    /// this() first creates an empty owned native list, then each element is appended in order. An
    /// element that is not a ScriptIDEData makes the foreach cast throw InvalidCastException
    /// partway through.
    /// </summary>
    public ScriptIDEDataRange(System.Collections.IEnumerable c)
            : this()
    {
        if (c == null)
          throw new ArgumentNullException("c");
        foreach (ScriptIDEData element in c) {
          this.Add(element);
        }
    }
    
    /// <summary>
    /// The null check runs after this() has already created the empty native list. That list is
    /// released later by Dispose or the finalizer.
    /// </summary>
    public ScriptIDEDataRange(IEnumerable<ScriptIDEData> c)
            : this()
    {
        if (c == null)
          throw new ArgumentNullException("c");
        foreach (ScriptIDEData element in c) {
          this.Add(element);
        }
    }
    
    /// <summary>
    /// The list can grow and shrink, so this property and IsReadOnly both report false.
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
    /// Reads go through getitem, which returns a non-owning wrapper or null for a zero pointer.
    /// Writes go through setitem. Any error reported by the native call is rethrown here.
    /// </summary>
    public ScriptIDEData this[int index]  
   {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Capacity comes from the native list. Setting a value below Count throws. Otherwise reserve
    /// is called with that value; for example, with Count 3, setting Capacity to 10 calls
    /// reserve(10).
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

    /// <summary>
    /// Copies every element to the start of array.
    /// </summary>
    public void CopyTo(ScriptIDEData[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }
    
    /// <summary>
    /// Copies all elements starting at arrayIndex, so array needs room for Count elements from that
    /// position.
    /// </summary>
    public void CopyTo(ScriptIDEData[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }
    
    /// <summary>
    /// All checks run before any element is written, so a rejected call leaves array unchanged.
    /// Elements come from getitemcopy rather than getitem. Example: with Count 5, index 2 and count
    /// 3 pass because 2 + 3 = 5, while index 3 and count 3 throw because 6 &gt; 5.
    /// </summary>
    public void CopyTo(int index, ScriptIDEData[] array, int arrayIndex, int count)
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
    /// An empty range gives an empty array, because CopyTo is then called with count 0.
    /// </summary>
    public ScriptIDEData[] ToArray() {
      ScriptIDEData[] array = new ScriptIDEData[this.Count];
      this.CopyTo(array);
      return array;
    }

    /// <summary>
    /// Both interface enumerators return the same enumerator type as the public GetEnumerator, so
    /// foreach behaves the same whatever interface the range is seen through.
    /// </summary>
    IEnumerator<ScriptIDEData> System.Collections.Generic.IEnumerable<ScriptIDEData>.GetEnumerator() {
      return new ScriptIDEDataRangeEnumerator(this);
    }
  
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ScriptIDEDataRangeEnumerator(this);
    }

    /// <summary>
    /// foreach on a variable typed ScriptIDEDataRange binds to this typed overload directly.
    /// </summary>
    public ScriptIDEDataRangeEnumerator GetEnumerator() {
      return new ScriptIDEDataRangeEnumerator(this);
    }

    /// <summary>
    /// Walks the range by index. It treats any change in Count since creation as a modification; a
    /// change that keeps Count the same, such as replacing an element, goes unnoticed.
    /// </summary>
    public sealed class ScriptIDEDataRangeEnumerator : System.Collections.IEnumerator, IEnumerator<ScriptIDEData> {
      private ScriptIDEDataRange collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;
  
      public ScriptIDEDataRangeEnumerator(ScriptIDEDataRange collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // Count at creation, which MoveNext and Reset compare against.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ScriptIDEData Current {
        // Throws before the first MoveNext (index -1). It also throws whenever currentObject is
        // null, which is the case after MoveNext has returned false.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ScriptIDEData)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is below the live Count and that Count still equals the
      /// value captured at creation. Example: with 3 elements, calls succeed for indices 0, 1 and
      /// 2, and the fourth call returns false. If an element is added mid-walk, the next call
      /// returns false and clears currentObject.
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
      /// Rewinds before the modification check, so the enumerator is back at the start even when
      /// this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }
      
      /// <summary>
      /// Only rewinds the enumerator; the range itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
    
    
    public void Clear() {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Clear(swigCPtr);
    }

    /// <summary>
    /// Passes the element's native pointer; a null element passes a zero pointer. No pending
    /// exception is checked here, unlike Insert.
    /// </summary>
    public void Add(ScriptIDEData x) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Add(swigCPtr, ScriptIDEData.getCPtr(x));
    }

    /// <summary>
    /// Native element count that backs Count, the Capacity check and the CopyTo bounds.
    /// </summary>
    private uint size() {
      uint ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_size(swigCPtr);
      return ret;
    }

    private uint capacity() {
      uint ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_capacity(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_reserve(swigCPtr, n);
    }
    
    /// <summary>
    /// Creates an empty native list owned by this wrapper; both sequence constructors chain here.
    /// </summary>
    public ScriptIDEDataRange() : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_0(), true) {
    }

    /// <summary>
    /// The native side builds a new list from other, and this wrapper owns it.
    /// </summary>
    public ScriptIDEDataRange(ScriptIDEDataRange other) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_1(ScriptIDEDataRange.getCPtr(other)), true) {
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native list, passing capacity to the native constructor; a native error is
    /// rethrown.
    /// </summary>
    public ScriptIDEDataRange(int capacity) : this(ixdedorPythonSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_2(capacity), true) {
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used by CopyTo. A zero pointer becomes null; otherwise the result is a wrapper that does not
    /// own the element.
    /// </summary>
    private ScriptIDEData getitemcopy(int index) {
      global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_getitemcopy(swigCPtr, index);
      ScriptIDEData ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used by the indexer and therefore by the enumerator. Like getitemcopy, it maps a zero
    /// pointer to null and returns a non-owning wrapper.
    /// </summary>
    private ScriptIDEData getitem(int index) {
      global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_getitem(swigCPtr, index);
      ScriptIDEData ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ScriptIDEData val) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_setitem(swigCPtr, index, ScriptIDEData.getCPtr(val));
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ScriptIDEDataRange values) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_AddRange(swigCPtr, ScriptIDEDataRange.getCPtr(values));
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper owns a separate native list, so it must be disposed on its own; a zero
    /// pointer yields null.
    /// </summary>
    public ScriptIDEDataRange GetRange(int index, int count) {
      global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_GetRange(swigCPtr, index, count);
      ScriptIDEDataRange ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEDataRange(cPtr, true);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ScriptIDEData x) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Insert(swigCPtr, index, ScriptIDEData.getCPtr(x));
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ScriptIDEDataRange values) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_InsertRange(swigCPtr, index, ScriptIDEDataRange.getCPtr(values));
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_RemoveAt(swigCPtr, index);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_RemoveRange(swigCPtr, index, count);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static factory: the returned wrapper owns the new native list built from value and count.
    /// </summary>
    public static ScriptIDEDataRange Repeat(ScriptIDEData value, int count) {
      global::System.IntPtr cPtr = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Repeat(ScriptIDEData.getCPtr(value), count);
      ScriptIDEDataRange ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEDataRange(cPtr, true);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reverses the whole list; unlike the ranged overload, no pending exception is checked.
    /// </summary>
    public void Reverse() {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ScriptIDEDataRange values) {
      ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_SetRange(swigCPtr, index, ScriptIDEDataRange.getCPtr(values));
      if (ixdedorPythonSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPythonSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The search methods below pass the element's native pointer, and the native side decides what
    /// counts as a match.
    /// </summary>
    public bool Contains(ScriptIDEData value) {
      bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Contains(swigCPtr, ScriptIDEData.getCPtr(value));
      return ret;
    }

    public int IndexOf(ScriptIDEData value) {
      int ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_IndexOf(swigCPtr, ScriptIDEData.getCPtr(value));
      return ret;
    }

    public int LastIndexOf(ScriptIDEData value) {
      int ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_LastIndexOf(swigCPtr, ScriptIDEData.getCPtr(value));
      return ret;
    }

    /// <summary>
    /// Returns the native result directly, with no pending-exception check.
    /// </summary>
    public bool Remove(ScriptIDEData value) {
      bool ret = ixdedorPythonSWIGPINVOKE.ScriptIDEDataRange_Remove(swigCPtr, ScriptIDEData.getCPtr(value));
      return ret;
    }

}

}

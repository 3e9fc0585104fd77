/*
 * Presents a native vector of strings as an IList<string>. Storage, lookup and editing are
 * forwarded to ixdedorSWIGPINVOKE, and each string is converted to or from UTF-8 bytes on the way.
 * After most calls, an exception recorded natively in SWIGPendingException is rethrown. Index
 * access, CopyTo and enumeration read one element per native call, and the nested enumerator
 * detects changes only through Count. Vectors made by the parameterless, copy, capacity and
 * ICollection constructors, by GetRange or by Repeat own their native storage, and Dispose
 * releases it.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StringVector : CSBase, IDisposable, System.Collections.IEnumerable, IList<string> {
  /// <summary>
  /// Shadows the base flag; the constructor passes false to the base and keeps ownership here.
  /// </summary>
  protected new bool swigCMemOwn;
  private HandleRef swigCPtr;

  public StringVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~StringVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared under the lock before release, so a later Dispose or the finalizer finds
  /// nothing to free. Non-owning vectors are never released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_StringVector(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Copies through Add one item at a time. foreach casts each element to string, so a non-string
  /// element throws InvalidCastException, and the items added before it stay in the vector.
  /// </summary>
  public StringVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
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
  /// Each read or write is one native call through getitem or setitem, which rethrow any recorded
  /// native error.
  /// </summary>
  public string this[int index]  {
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
      // Capacity cannot drop below the element count: with Count 5, setting 3 throws and setting
      // 10 reserves 10. A negative value always throws, because int and uint are compared as long
      // and size is never negative.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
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
  /// Both short overloads copy the whole vector starting from element 0.
  /// </summary>
  public void CopyTo(string[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any copying, so a failure leaves array untouched. With Count 4, index 1
  /// and count 3 copy elements 1 to 3, while index 2 and count 3 throw because 2+3 exceeds 4.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count) {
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
    // getitemcopy makes one native call per element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload that returns the concrete type; the two explicit
  /// interface versions return the same enumerator.
  /// </summary>
  public StringVectorEnumerator GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  public sealed class StringVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<string>
  
  {
    private StringVector collectionRef;
    /// <summary>
    /// currentIndex is -1 before the first MoveNext, and currentSize is the Count taken at
    /// construction.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null after a failed MoveNext or a Reset, which makes Current throw.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public StringVectorEnumerator(StringVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public string Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current { 
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advancing stops at the end or once Count differs from the snapshot. With snapshot 3 at index
    /// 2, 3&lt;3 fails; if an Add raised Count to 4, the size test fails. Either way currentObject
    /// is cleared.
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
    /// Rewinds first and throws afterwards, so the enumerator is rewound even when a change is
    /// reported.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    ixdedorSWIGPINVOKE.StringVector_Clear(swigCPtr);
  }

  public void Add(string x) {
    ixdedorSWIGPINVOKE.StringVector_Add(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.StringVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.StringVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.StringVector_reserve(swigCPtr, n);
  }

  public StringVector() : this(ixdedorSWIGPINVOKE.new_StringVector__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a zero pointer. The pending-error check runs after the wrapper is
  /// constructed.
  /// </summary>
  public StringVector(StringVector other) : this(ixdedorSWIGPINVOKE.new_StringVector__SWIG_1(StringVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector(int capacity) : this(ixdedorSWIGPINVOKE.new_StringVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private string getitemcopy(int index) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.StringVector_getitemcopy(swigCPtr, index));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.StringVector_getitem(swigCPtr, index));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    ixdedorSWIGPINVOKE.StringVector_setitem(swigCPtr, index, ixdedorSWIG.StringToUtf8Bytes(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringVector values) {
    ixdedorSWIGPINVOKE.StringVector_AddRange(swigCPtr, StringVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new vector owns its native storage, so disposing it frees that copy.
  /// </summary>
  public StringVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.StringVector_GetRange(swigCPtr, index, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    ixdedorSWIGPINVOKE.StringVector_Insert(swigCPtr, index, ixdedorSWIG.StringToUtf8Bytes(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVector values) {
    ixdedorSWIGPINVOKE.StringVector_InsertRange(swigCPtr, index, StringVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.StringVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorSWIGPINVOKE.StringVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRange, the returned vector owns its storage.
  /// </summary>
  public static StringVector Repeat(string value, int count) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.StringVector_Repeat(ixdedorSWIG.StringToUtf8Bytes(value), count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorSWIGPINVOKE.StringVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.StringVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringVector values) {
    ixdedorSWIGPINVOKE.StringVector_SetRange(swigCPtr, index, StringVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching happens natively against the UTF-8 encoding of value, as it does in IndexOf,
  /// LastIndexOf and Remove.
  /// </summary>
  public bool Contains(string value) {
    bool ret = ixdedorSWIGPINVOKE.StringVector_Contains(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = ixdedorSWIGPINVOKE.StringVector_IndexOf(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(string value) {
    int ret = ixdedorSWIGPINVOKE.StringVector_LastIndexOf(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string value) {
    bool ret = ixdedorSWIGPINVOKE.StringVector_Remove(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

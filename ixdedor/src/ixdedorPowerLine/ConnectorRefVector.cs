namespace ixdedorPowerLine {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Naive value based sequence container.
/// Contiguously stored the elements.
/// <p> Sequence container that encapsulates dynamic size arrays.
///
/// <p> Elements are accessed by their integral indices in constant amortized time.
/// More memory is allocated to handle future growth. This way an vector
/// does not need to reallocate each time an element is added to the container.
///
/// <p> The storage of the vector is handled automatically, being expanded as needed.
/// <p> Vectors usually occupy more space than static arrays, because more memory is allocated
/// to handle future growth.
/// </summary>
public class ConnectorRefVector : ixdedor.CSBase, IDisposable, IEnumerable, IEnumerable<ConnectorRef>
{
  private HandleRef swigCPtr;
  /// \cond SWIG_INTERNAL
  protected bool swigCMemOwn;

  public ConnectorRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectorRefVector obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ConnectorRefVector()
  {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this)
    {
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          ixdedorPowerLineSWIGPINVOKE.delete_ConnectorRefVector(swigCPtr);
        }
      }
    }
  }
  /// \endcond

  #region Extend IList

    /// <summary>
    /// Construct and populate from supplied collection.
    /// </summary>
    /// <param name="c">The input collection, must have specified object type.
    /// Do NOT use a strongly typed collection of a derived type, it will fail to compile.
    /// </param>
    public ConnectorRefVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ConnectorRef element in c) {
        Add(element);
      }
    }

    /// <summary>
    /// Is this collection a fixed size? (Not meaningful)
    /// </summary>
    public bool IsFixedSize {
      get {
        return false;
      }
    }

    /// <summary>
    /// Is this collection read only?
    /// </summary>
    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Element access via the [] operator by index.
    /// </summary>
    /// <param name="index">The index of the item</param>
    /// <returns>The item</returns>
    public ConnectorRef this[int index]  {
      get {
          return getitem(index);
      }
      set {
          setitem(index, value);
      }
    }

    /// <summary>
    /// Gets or sets the total number of elements the internal data structure can hold without resizing.
    /// </summary>
    public int Capacity {
      get {
          return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }
    
    /// <summary>
    /// Gets the number of elements actually contained in the container.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    /// <summary>
    /// Is this collection thread safe?
    /// </summary>
    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Copies all of the items in this collection to the given array starting at index zero.
    /// </summary>
    /// <param name="array">Where copied items are stored.</param>
    public void CopyTo(ConnectorRef[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    /// <summary>
    /// Copies all of the items in this collection to the given array starting
    /// at the given array index.
    /// </summary>
    /// <param name="array">Where copied items are stored.</param>
    /// <param name="arrayIndex">The first index in the array where copied items are stored</param>
    public void CopyTo(ConnectorRef[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies a section of this object into the given array.
    /// </summary>
    /// <param name="index">
    /// The first index in this object that will be copied.
    /// </param>
    /// <param name="array">
    /// The array into which items are copied.
    /// </param>
    /// <param name="arrayIndex">
    /// Where in the array to start copying to.
    /// </param>
    /// <param name="count">
    /// The number of items to copy from this object to the array.
    /// </param>
    public void CopyTo(int index, ConnectorRef[] array, int arrayIndex, int count) {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
       throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
       throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    #if !SWIG_DOTNET_1
    System.Collections.Generic.IEnumerator<ConnectorRef> System.Collections.Generic.IEnumerable<ConnectorRef>.GetEnumerator() {
      return new ConnectorRefVectorEnumerator(this);
    }
    #endif

    IEnumerator IEnumerable.GetEnumerator() {
      return new ConnectorRefVectorEnumerator(this);
    }

    /// <summary>
    /// Type safe enumerator
    /// Note that the enumerator will be in an invalid state if elements are added,
    /// removed or modified after the enumerator was created.
    /// </summary>
    /// <returns>An enumerator for going through a collection.</returns>
    public ConnectorRefVectorEnumerator GetEnumerator() {
      return new ConnectorRefVectorEnumerator(this);
    }

    /// <summary>
    /// Type safe enumerator
    /// Note that the enumerator will be in an invalid state if elements are added,
    /// removed or modified after the enumerator was created.
    /// </summary>
    /// <returns>An enumerator for going through a collection.</returns>
    public sealed class ConnectorRefVectorEnumerator : System.Collections.IEnumerator
    #if !SWIG_DOTNET_1
        , System.Collections.Generic.IEnumerator<ConnectorRef>
    #endif
    {
      private ConnectorRefVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      /// <summary>
      /// Construct the enumerator from the supplied collection.
      /// </summary>
      /// <param name="collection">
      /// Collection that implements the enumerator.
      /// </param>
      public ConnectorRefVectorEnumerator(ConnectorRefVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      /// <summary>Type safe current item.</summary>
      public ConnectorRef Current
      {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ConnectorRef)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Move to the next item
      /// </summary>
      /// <returns>Returns true if there is a next item.</returns>
      public bool MoveNext()
      {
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
      /// Reset the enumerator to the start.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose()
      {
        currentIndex = -1;
        currentObject = null;
      }
    }

  #endregion
  
  #region Extend RepeatedContainer

    public void Clear() {
      ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Clear(swigCPtr);
    }

    public void Add(ConnectorRef x) {
      ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Add(swigCPtr, ConnectorRef.getCPtr(x));
      if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  private uint size()
  {
    uint ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_size(swigCPtr);
    return ret;
  }

  private uint capacity()
  {
    uint ret = ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n)
  {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_reserve(swigCPtr, n);
  }

  public ConnectorRefVector() : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRefVector__SWIG_0(), true) {
  }

  public ConnectorRefVector(ConnectorRefVector other) : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRefVector__SWIG_1(ConnectorRefVector.getCPtr(other)), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRefVector(int capacity) : this(ixdedorPowerLineSWIGPINVOKE.new_ConnectorRefVector__SWIG_2(capacity), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 private ConnectorRef getitemcopy(int index) {
    ConnectorRef ret = new ConnectorRef(ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_getitemcopy(swigCPtr, index), true);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 private ConnectorRef getitem(int index) {
    ConnectorRef ret = new ConnectorRef(ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_getitem(swigCPtr, index), false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 private void setitem(int index, ConnectorRef val) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_setitem(swigCPtr, index, ConnectorRef.getCPtr(val));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ConnectorRefVector values) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_AddRange(swigCPtr, ConnectorRefVector.getCPtr(values));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRefVector GetRange(int index, int count) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_GetRange(swigCPtr, index, count);
    ConnectorRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorRefVector(cPtr, true);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ConnectorRef x) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Insert(swigCPtr, index, ConnectorRef.getCPtr(x));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ConnectorRefVector values) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_InsertRange(swigCPtr, index, ConnectorRefVector.getCPtr(values));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_RemoveAt(swigCPtr, index);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ConnectorRefVector Repeat(ConnectorRef value, int count) {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Repeat(ConnectorRef.getCPtr(value), count);
    ConnectorRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorRefVector(cPtr, true);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ConnectorRefVector values) {
    ixdedorPowerLineSWIGPINVOKE.ConnectorRefVector_SetRange(swigCPtr, index, ConnectorRefVector.getCPtr(values));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  #endregion

}

}

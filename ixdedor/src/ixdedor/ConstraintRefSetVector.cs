/*
 * Exposes a natively held vector of ConstraintRef to C# as an indexable, enumerable list. Every
 * read, write and size query is forwarded through ixdedorSWIGPINVOKE using the handle in swigCPtr,
 * and no managed copy of the elements is kept. Count, the indexer, CopyTo and the enumerator
 * therefore all call back into native code each time they run. After most native calls,
 * SWIGPendingException is checked so a native error surfaces as a managed exception. Disposal,
 * explicit or by finalizer, releases the native vector at most once, by unreference or by
 * delete_ConstraintRefSetVector.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ConstraintRefSetVector : CSBase, System.IDisposable, System.Collections.IEnumerable, 
    System.Collections.Generic.IEnumerable<ConstraintRef>
{
  /// <summary>
  /// Handle to the native vector. HandleRef ties it to this object, so the wrapper stays reachable
  /// while a native call that received the handle is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector. Dispose clears it
  /// before releasing, so a second Dispose or a later finalizer finds nothing to do.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. cMemoryOwn decides whether Dispose
  /// later releases it, so pass false for a vector owned elsewhere.
  /// </summary>
  public ConstraintRefSetVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so the copy constructor and SetRange
  /// can pass null through to native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintRefSetVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);    
  }

  /// <summary>
  /// The finalizer runs Dispose(false), which still releases the native vector if this wrapper owns
  /// it.
  /// </summary>
  ~ConstraintRefSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer. Whichever enters first clears
  /// swigCMemOwn before releasing, so the other skips the release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass returns true, the vector is released through unreference instead of
      // being deleted directly.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException)
          {
            // Ignore any harmful exception relating the ref counting.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintRefSetVector(swigCPtr);
        }
      }
    }
  }


    #region Additions

    /// <summary>
    /// Creates a fresh, empty native vector through the parameterless constructor, then appends the
    /// items in enumeration order. An element that is not a ConstraintRef makes the foreach cast
    /// throw InvalidCastException, leaving the items already added in place.
    /// </summary>
    public ConstraintRefSetVector( System.Collections.ICollection c ) : this() {

        if ( c == null ) {
            throw new System.ArgumentNullException( "c" );
        }

        foreach ( ConstraintRef i in c ) {
            Add( i );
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
    /// The getter goes through getitem, which repoints a pooled wrapper at the element inside the
    /// vector rather than at a copy. The setter forwards to setitem.
    /// </summary>
    public ConstraintRef this[ int index ] {
        get {
            return getitem( index );
        }
        set {
            setitem( index, value );
        }
    }


    /// <summary>
    /// Queried from native code on every access, so it reflects changes made through any wrapper of
    /// the same vector.
    /// </summary>
    public int Count {
        get {
            return ( int )size();
        }
    }


    public bool IsSynchronized {
        get {
            return false;
        }
    }


    public void CopyTo( ConstraintRef[] array ) {
        CopyTo( 0, array, 0, Count );
    }


    public void CopyTo( ConstraintRef[] array, int arrayIndex ) {
        CopyTo( 0, array, arrayIndex, Count );
    }


    /// <summary>
    /// Checks run in order: null array, negative arguments, multidimensional array, then range.
    /// Example: with Count 5, index 3 and count 3, the sum 6 exceeds 5, so ArgumentException is
    /// thrown before anything is copied.
    /// </summary>
    public void CopyTo( int index, ConstraintRef[] array, int arrayIndex, int count ) {
        if ( array == null ) {
            throw new System.ArgumentNullException( "array" );
        }
        if ( index < 0 ) {
            throw new System.ArgumentOutOfRangeException( "index", "Value is less than zero" );
        }
        if ( arrayIndex < 0 ) {
            throw new System.ArgumentOutOfRangeException( "arrayIndex", "Value is less than zero" );
        }
        if ( count < 0 ) {
            throw new System.ArgumentOutOfRangeException( "count", "Value is less than zero" );
        }
        if ( array.Rank > 1 ) {
            throw new System.ArgumentException( "Multi dimensional array.", "array" );
        }
        if ( index + count > Count || arrayIndex + count > array.Length ) {
            throw new System.ArgumentException( "Number of elements to copy is too large." );
        }

        // Uses getitemcopy, so each array slot receives its own pooled wrapper created with true
        // as the flag. The indexer's getitem passes false instead.
        for ( int i = 0 ; i < count ; i++ ) {
            array.SetValue( getitemcopy( index + i ), arrayIndex + i );
        }
    }


    System.Collections.Generic.IEnumerator<ConstraintRef> System.Collections.Generic.IEnumerable<ConstraintRef>.GetEnumerator() {
        return new ConstraintRefSetVectorEnumerator( this );
    }


    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new ConstraintRefSetVectorEnumerator( this );
    }


    /// <summary>
    /// foreach binds to this public overload, which returns the concrete enumerator type. The two
    /// explicit interface versions build the same kind of enumerator.
    /// </summary>
    public ConstraintRefSetVectorEnumerator GetEnumerator() {
        return new ConstraintRefSetVectorEnumerator( this );
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ConstraintRefSetVectorEnumerator : System.Collections.IEnumerator,
        System.Collections.Generic.IEnumerator<ConstraintRef>
    {
        /// <summary>
        /// Captures Count once. MoveNext and Reset compare against this snapshot to detect a change
        /// in size.
        /// </summary>
        public ConstraintRefSetVectorEnumerator( ConstraintRefSetVector collection ) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public ConstraintRef Current {
            get {
                if ( currentIndex == -1 )
                    throw new System.InvalidOperationException( "Enumeration not started." );
                if ( currentIndex > currentSize - 1 )
                    throw new System.InvalidOperationException( "Enumeration finished." );
                if ( currentObject == null )
                    throw new System.InvalidOperationException( "Collection modified." );
                return ( ConstraintRef )currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        /// <summary>
        /// Example: a vector of 3 grows to 4 during enumeration. The next call sees size 4 against
        /// currentSize 3, returns false and clears currentObject, so Current then throws
        /// "Collection modified."
        /// </summary>
        public bool MoveNext() {
            int size = collectionRef.Count;
            bool moveOkay = ( currentIndex + 1 < size ) && ( size == currentSize );
            if ( moveOkay ) {
                currentIndex++;
                currentObject = collectionRef[ currentIndex ];
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// The fields are reset before the size check, so even when it throws, the enumerator is
        /// back before the first element.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if ( collectionRef.Count != currentSize ) {
                throw new System.InvalidOperationException( "Collection modified." );
            }
        }

        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }

        private ConstraintRefSetVector collectionRef;
        private int currentIndex;
        private object currentObject;
        private int currentSize;
    }

    #endregion

  public void Clear() {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_Clear(swigCPtr);
  }

  public void Add(ConstraintRef x) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_Add(swigCPtr, ConstraintRef.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return ixdedorSWIGPINVOKE.ConstraintRefSetVector_size(swigCPtr);
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public ConstraintRefSetVector() : this(ixdedorSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after this(...) has wrapped whatever pointer the native
  /// copy returned. A null other reaches native code as a zero handle.
  /// </summary>
  public ConstraintRefSetVector(ConstraintRefSetVector other) : this(ixdedorSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_1(ConstraintRefSetVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any error the native constructor reports for capacity is thrown after the wrapper has already
  /// been built around the returned pointer.
  /// </summary>
  public ConstraintRefSetVector(int capacity) : this(ixdedorSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise an object is taken from ConstraintRef's pool rather than
  /// created, then repointed with true as the flag.
  /// </summary>
  private ConstraintRef getitemcopy(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRefSetVector_getitemcopy(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if(cPtr != global::System.IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  private ConstraintRef getitem(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintRefSetVector_getitem(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if(cPtr != global::System.IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, ConstraintRef val) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_setitem(swigCPtr, index, ConstraintRef.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, ConstraintRef x) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_Insert(swigCPtr, arg0, ConstraintRef.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values goes through getCPtr, so null reaches native code as a zero handle. Any error reported
  /// there is rethrown by the pending-exception check.
  /// </summary>
  public void SetRange(int index, ConstraintRefSetVector values) {
    ixdedorSWIGPINVOKE.ConstraintRefSetVector_SetRange(swigCPtr, index, ConstraintRefSetVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Presents a native vector of Spline.Tangent as a growable list: every read, write and resize is
 * forwarded through ixdedorUtilSWIGPINVOKE on the handle in swigCPtr, and only the enumerator
 * keeps anything on the managed side. After most native calls that can fail, a pending native
 * exception is checked and rethrown as a managed one. Disposal frees the native vector only if
 * this wrapper owns it, and it clears the ownership flag first so a second Dispose or the
 * finalizer does nothing. The indexer returns non-owning element wrappers, while CopyTo fills
 * arrays with owning ones.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SplineTangentVector : ixdedor.CSBase, IDisposable, IEnumerable, IEnumerable<Spline.Tangent> {
	/// <summary>
	/// Native address, held in a HandleRef so this wrapper stays reachable until a native call that
	/// uses it returns.
	/// </summary>
	private System.Runtime.InteropServices.HandleRef swigCPtr;
	/// <summary>
	/// True while this wrapper is responsible for freeing the native vector; set by the constructor
	/// and cleared by the first Dispose that acts on it.
	/// </summary>
	protected bool swigCMemOwn;

	/// <summary>
	/// Wraps an existing native vector pointer; pass cMemoryOwn true only when this wrapper should
	/// free it on disposal.
	/// </summary>
	public SplineTangentVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	/// <summary>
	/// Gives native calls the handle of obj, or a zero handle for null, so a missing argument
	/// reaches native code as a null pointer.
	/// </summary>
	public static System.Runtime.InteropServices.HandleRef getCPtr(SplineTangentVector obj) {
		return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Repoints this wrapper at another native address without changing the ownership flag or
	/// freeing the old address.
	/// </summary>
	protected void ReconfigureSwigPointer(IntPtr cPtr) {
		swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	~SplineTangentVector() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		// Dispose has already released the native side, so the finalizer no longer needs to run.
		System.GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing) {
	  // The lock stops two Dispose calls from both acting, and clearing swigCMemOwn before the
	  // release turns any later call into a no-op.
	  lock(this) {
	    // For reference-counted classes, ownership is given up through unreference rather than by
	    // deleting the native object.
	    if(isReferencedClass()) {
	      if(swigCMemOwn) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  swigCMemOwn = false;
		  try {
		    unreference();
		  }
		  catch (System.AccessViolationException e) {}
		}
	      }
	    }
	    else {
	      // Otherwise an owned, non-zero native vector is deleted outright.
	      if (swigCMemOwn) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  swigCMemOwn = false;
		  ixdedorUtilSWIGPINVOKE.delete_SplineTangentVector(swigCPtr);
		}
	      }
	    }
	  }
	}

	/// <summary>
	/// Builds an empty owned native vector, then appends the elements in order; each element must
	/// be a Spline.Tangent, or the foreach cast throws InvalidCastException.
	/// </summary>
	public SplineTangentVector(System.Collections.ICollection c) : this() {
		if (c == null)
			throw new System.ArgumentNullException("c");
		foreach (Spline.Tangent element in c) {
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
    
    public Spline.Tangent this[int index]  {
      get {
	return getitem(index);
      }
      set {
	setitem(index, value);
      }
    }
    
    /// <summary>
    /// Reads and sets the native reserved size. Setting a value below the current Count throws,
    /// which also rejects negative values; for example, with 5 elements, Capacity = 3 throws and
    /// Capacity = 10 reserves room for 10.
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
    /// Native size cast from uint to int, fetched from the native vector on every read.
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
    
    public void CopyTo(Spline.Tangent[] array)
    {
      // Copies the whole vector to the start of array.
      CopyTo(0, array, 0, this.Count);
    }
    
    public void CopyTo(Spline.Tangent[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }
    
    /// <summary>
    /// Every argument is validated before anything is copied, and then the elements are copied one
    /// by one through getitemcopy, so each array slot gets a wrapper that owns its native object.
    /// Example: with Count 4, index 2 and count 3, 2+3 = 5 &gt; 4, so ArgumentException is thrown
    /// and nothing is copied.
    /// </summary>
    public void CopyTo(int index, Spline.Tangent[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<Spline.Tangent> global::System.Collections.Generic.IEnumerable<Spline.Tangent>.GetEnumerator() {
      return new SplineTangentVectorEnumerator(this);
    }

    System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new SplineTangentVectorEnumerator(this);
    }

    /// <summary>
    /// Each of the three enumerator getters returns a fresh enumerator positioned before the first
    /// element.
    /// </summary>
    public SplineTangentVectorEnumerator GetEnumerator() {
      return new SplineTangentVectorEnumerator(this);
    }
    
    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class SplineTangentVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Spline.Tangent> {
      private SplineTangentVector collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Element fetched by the last successful MoveNext, or null before the start and after a
      /// failed move.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count at the time of creation; once the live Count differs, MoveNext stops and Reset
      /// throws.
      /// </summary>
      private int currentSize;

      /// <summary>
      /// The Count snapshot is taken here, so any later change in size ends the enumeration.
      /// </summary>
      public SplineTangentVectorEnumerator(SplineTangentVector collection) {
	collectionRef = collection;
	currentIndex = -1;
	currentObject = null;
	currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Spline.Tangent Current {
	get {
	  if (currentIndex == -1)
	    throw new System.InvalidOperationException("Enumeration not started.");
	  if (currentIndex > currentSize - 1)
	    throw new System.InvalidOperationException("Enumeration finished.");
	  if (currentObject == null)
	    throw new System.InvalidOperationException("Collection modified.");
	  return (Spline.Tangent)currentObject;
	}
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
	get {
	  return Current;
	}
      }

      /// <summary>
      /// Advances only while the next index is in range and the live Count still equals the
      /// snapshot. Example: with a snapshot of 3, the call after index 2 sees 3 &lt; 3 as false and
      /// returns false; if an Add has raised Count to 4, it returns false at once.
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
      /// The position is rewound even when the call then throws because Count no longer matches the
      /// snapshot.
      /// </summary>
      public void Reset() {
	currentIndex = -1;
	currentObject = null;
	if (collectionRef.Count != currentSize) {
	  throw new System.InvalidOperationException("Collection modified.");
	}
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
  

    public void Clear() {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_Clear(swigCPtr);
    }

    /// <summary>
    /// Passes x's handle to the native Add, then rethrows any exception the native side left
    /// pending.
    /// </summary>
    public void Add(Spline.Tangent x) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_Add(swigCPtr, Spline.Tangent.getCPtr(x));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Private raw accessors behind Count and Capacity; they work in uint.
    /// </summary>
    private uint size() {
      return ixdedorUtilSWIGPINVOKE.SplineTangentVector_size(swigCPtr);
    }

    private uint capacity() {
      return ixdedorUtilSWIGPINVOKE.SplineTangentVector_capacity(swigCPtr);
    }

    private void reserve(uint n) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_reserve(swigCPtr, n);
    }

    /// <summary>
    /// Creates and owns a new, empty native vector.
    /// </summary>
    public SplineTangentVector() : this(ixdedorUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_0(), true) {
    }

    /// <summary>
    /// Copy-constructs a native vector from other and owns it.
    /// </summary>
    public SplineTangentVector(SplineTangentVector other) : this(ixdedorUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_1(SplineTangentVector.getCPtr(other)), true) {
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owns a new native vector created from the capacity argument.
    /// </summary>
    public SplineTangentVector(int capacity) : this(ixdedorUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_2(capacity), true) {
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The wrapper owns its native object (true), so disposing it frees that copy; CopyTo uses
    /// this.
    /// </summary>
    private Spline.Tangent getitemcopy(int index) {
      Spline.Tangent ret = new Spline.Tangent(ixdedorUtilSWIGPINVOKE.SplineTangentVector_getitemcopy(swigCPtr, index), true);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wrapper does not own its native object (false), so disposing it frees nothing; the
    /// indexer uses this.
    /// </summary>
    private Spline.Tangent getitem(int index) {
      Spline.Tangent ret = new Spline.Tangent(ixdedorUtilSWIGPINVOKE.SplineTangentVector_getitem(swigCPtr, index), false);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Spline.Tangent val) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_setitem(swigCPtr, index, Spline.Tangent.getCPtr(val));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends values on the native side; a null values reaches native code as a zero handle.
    /// </summary>
    public void AddRange(SplineTangentVector values) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_AddRange(swigCPtr, SplineTangentVector.getCPtr(values));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SplineTangentVector GetRange(int index, int count) {
      // A zero pointer from the native call is returned as null rather than wrapped.
      IntPtr cPtr = ixdedorUtilSWIGPINVOKE.SplineTangentVector_GetRange(swigCPtr, index, count);
      // Wrapped with cMemoryOwn true, so disposing the result frees the native vector.
      SplineTangentVector ret = (cPtr == IntPtr.Zero) ? null : new SplineTangentVector(cPtr, true);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Spline.Tangent x) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_Insert(swigCPtr, index, Spline.Tangent.getCPtr(x));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, SplineTangentVector values) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_InsertRange(swigCPtr, index, SplineTangentVector.getCPtr(values));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_RemoveAt(swigCPtr, index);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_RemoveRange(swigCPtr, index, count);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it builds a new vector rather than changing this one; a zero native result gives
    /// null.
    /// </summary>
    public static SplineTangentVector Repeat(Spline.Tangent value, int count) {
      IntPtr cPtr = ixdedorUtilSWIGPINVOKE.SplineTangentVector_Repeat(Spline.Tangent.getCPtr(value), count);
      // As with GetRange, the result is wrapped with ownership.
      SplineTangentVector ret = (cPtr == IntPtr.Zero) ? null : new SplineTangentVector(cPtr, true);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites the elements starting at index with those of values; native failures come back
    /// through the pending-exception check.
    /// </summary>
    public void SetRange(int index, SplineTangentVector values) {
      ixdedorUtilSWIGPINVOKE.SplineTangentVector_SetRange(swigCPtr, index, SplineTangentVector.getCPtr(values));
      if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

}

}

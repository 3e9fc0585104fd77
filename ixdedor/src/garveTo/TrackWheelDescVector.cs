/*
 * Presents a native vector of TrackWheelDesc as a list, so it works with foreach, indexing and the
 * usual range operations. Count, access and every mutation are forwarded to native calls. After
 * calls that can fail natively, a pending native exception is rethrown as a managed one. Reading
 * through the indexer gives a non-owning view of the stored element, while CopyTo gives owning
 * copies. The nested enumerator records the count when it is created and stops as soon as the
 * count differs.
 */
namespace garveTo
{
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TrackWheelDescVector : ixdedor.CSBase, IDisposable, IEnumerable
    , IEnumerable<TrackWheelDesc>
 {
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper owns the native vector; wrappers from GetRange, Repeat and the public
	/// constructors own theirs.
	/// </summary>
	protected bool swigCMemOwn;

	public TrackWheelDescVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(TrackWheelDescVector obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected void ReconfigureSwigPointer(System.IntPtr cPtr ) {
		swigCPtr = new HandleRef(this, cPtr) ;
	}
  ~TrackWheelDescVector() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this)
    {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            /* This might happen due to deleting something that has non-virtual destructors.
             * Which can happen if using multiple inheritance in mixed language SWIG modules.
              THIS MEANS THERE IS A MEMORY LEAK */
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          garveToSWIGPINVOKE.delete_TrackWheelDescVector(swigCPtr);
        }
      }
    }
  }

	/// <summary>
	/// First creates an empty native vector through the parameterless constructor, then adds the
	/// elements one by one; an element that is not a TrackWheelDesc makes the foreach cast throw
	/// InvalidCastException.
	/// </summary>
	public TrackWheelDescVector(System.Collections.ICollection c) : this() {
	  if (c == null)
		throw new ArgumentNullException("c");
	  foreach (TrackWheelDesc element in c) {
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

	public TrackWheelDesc this[int index]  {
	  get {
		return getitem(index);
	  }
	  set {
		setitem(index, value);
	  }
	}

	/// <summary>
	/// Capacity can grow but never drop below Count: with five elements, setting 3 throws, while
	/// setting 10 calls reserve(10).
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

	public void CopyTo(TrackWheelDesc[] array)
	{
	  CopyTo(0, array, 0, this.Count);
	}

	public void CopyTo(TrackWheelDesc[] array, int arrayIndex)
	{
	  CopyTo(0, array, arrayIndex, this.Count);
	}

	/// <summary>
	/// Validates every argument before copying anything, so a failed call leaves the array
	/// untouched. For example, with Count 4, index 2 and count 3 gives 5 &gt; 4 and throws. Each
	/// element comes from getitemcopy, so the array holds owning copies that stay valid after the
	/// vector changes.
	/// </summary>
	public void CopyTo(int index, TrackWheelDesc[] array, int arrayIndex, int count)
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
	/// The public GetEnumerator returns the concrete enumerator type, and the two interface
	/// versions serve generic and non-generic callers with the same object.
	/// </summary>
	IEnumerator<TrackWheelDesc> IEnumerable<TrackWheelDesc>.GetEnumerator() {
	  return new TrackWheelDescVectorEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new TrackWheelDescVectorEnumerator(this);
	}

	public TrackWheelDescVectorEnumerator GetEnumerator() {
	  return new TrackWheelDescVectorEnumerator(this);
	}

	// Type-safe enumerator
	/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
	/// whenever the collection is modified. This has been done for changes in the size of the
	/// collection but not when one of the elements of the collection is modified as it is a bit
	/// tricky to detect unmanaged code that modifies the collection under our feet.
	public sealed class TrackWheelDescVectorEnumerator : IEnumerator
	    , IEnumerator<TrackWheelDesc>
	 {
		private TrackWheelDescVector collectionRef;
		private int currentIndex;
		private object currentObject;
		/// <summary>
		/// Count at the moment the enumerator was created; any later difference ends the
		/// enumeration.
		/// </summary>
		private int currentSize;

		public TrackWheelDescVectorEnumerator(TrackWheelDescVector collection) {
		  collectionRef = collection;
		  currentIndex = -1;
		  currentObject = null;
		  currentSize = collectionRef.Count;
		}

		// Type-safe iterator Current
		public TrackWheelDesc Current {
		  get {
			// The checks run in order: not started, past the end, then a null currentObject.
			// currentObject is null whenever the last MoveNext returned false.
			if (currentIndex == -1)
			  throw new InvalidOperationException("Enumeration not started.");
			if (currentIndex > currentSize - 1)
			  throw new InvalidOperationException("Enumeration finished.");
			if (currentObject == null)
			  throw new InvalidOperationException("Collection modified.");
			return (TrackWheelDesc)currentObject;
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
		  // Moves only while the next index exists and the count still matches the snapshot. With
		  // three elements the fourth call fails, and adding an element mid-loop makes the next
		  // call fail as well.
		  bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
		  if (moveOkay) {
			currentIndex++;
			// Goes through the indexer, so Current is a non-owning view of the element inside the
			// native vector.
			currentObject = collectionRef[currentIndex];
		  } else {
			currentObject = null;
		  }
		  return moveOkay;
		}

		/// <summary>
		/// Clears the position before checking the count, so the enumerator is reset even when it
		/// then throws.
		/// </summary>
		public void Reset() {
		  currentIndex = -1;
		  currentObject = null;
		  if (collectionRef.Count != currentSize) {
			throw new InvalidOperationException("Collection modified.");
		  }
		}

    /// <summary>
    /// Only clears the position; the collection itself is left untouched.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
	}

	public void Clear() {
	  garveToSWIGPINVOKE.TrackWheelDescVector_Clear(swigCPtr);
	}

	public void Add(TrackWheelDesc x) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_Add(swigCPtr, TrackWheelDesc.getCPtr(x));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	private uint size() {
	  return garveToSWIGPINVOKE.TrackWheelDescVector_size(swigCPtr);
	}

	private uint capacity() {
	  return garveToSWIGPINVOKE.TrackWheelDescVector_capacity(swigCPtr);
	}

	private void reserve(uint n) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_reserve(swigCPtr, n);
	}

	public TrackWheelDescVector() : this(garveToSWIGPINVOKE.new_TrackWheelDescVector__SWIG_0(), true) {
	}

	/// <summary>
	/// Creates a new native vector from the other one and owns it.
	/// </summary>
	public TrackWheelDescVector(TrackWheelDescVector other) : this(garveToSWIGPINVOKE.new_TrackWheelDescVector__SWIG_1(TrackWheelDescVector.getCPtr(other)), true) {
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public TrackWheelDescVector(int capacity) : this(garveToSWIGPINVOKE.new_TrackWheelDescVector__SWIG_2(capacity), true) {
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Wraps the result as owning (true), so the copy is freed independently of the vector.
	/// </summary>
	private TrackWheelDesc getitemcopy(int index) {
	  TrackWheelDesc ret = new TrackWheelDesc(garveToSWIGPINVOKE.TrackWheelDescVector_getitemcopy(swigCPtr, index), true);
		if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	private TrackWheelDesc getitem(int index) {
	  // Wraps the result as non-owning (false), so the view depends on the vector still holding
	  // that element.
	  TrackWheelDesc ret = new TrackWheelDesc(garveToSWIGPINVOKE.TrackWheelDescVector_getitem(swigCPtr, index), false);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	private void setitem(int index, TrackWheelDesc val) {
	  // Only the element's handle is passed, and TrackWheelDesc.getCPtr maps a null value to a
	  // zero pointer.
	  garveToSWIGPINVOKE.TrackWheelDescVector_setitem(swigCPtr, index, TrackWheelDesc.getCPtr(val));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void AddRange(TrackWheelDescVector values) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_AddRange(swigCPtr, TrackWheelDescVector.getCPtr(values));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public TrackWheelDescVector GetRange(int index, int count) {
	  IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelDescVector_GetRange(swigCPtr, index, count);
	  // The returned range wrapper owns its newly created native vector.
	  TrackWheelDescVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelDescVector(cPtr, true);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public void Insert(int index, TrackWheelDesc x) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_Insert(swigCPtr, index, TrackWheelDesc.getCPtr(x));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void InsertRange(int index, TrackWheelDescVector values) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_InsertRange(swigCPtr, index, TrackWheelDescVector.getCPtr(values));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void RemoveAt(int index) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_RemoveAt(swigCPtr, index);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void RemoveRange(int index, int count) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_RemoveRange(swigCPtr, index, count);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public static TrackWheelDescVector Repeat(TrackWheelDesc value, int count) {
	  IntPtr cPtr = garveToSWIGPINVOKE.TrackWheelDescVector_Repeat(TrackWheelDesc.getCPtr(value), count);
	  // Like GetRange, the result is wrapped with ownership and is null if native code returns
	  // no vector.
	  TrackWheelDescVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelDescVector(cPtr, true);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public void Reverse() {
	  // Unlike the ranged overload, this one never checks for a pending native exception.
	  garveToSWIGPINVOKE.TrackWheelDescVector_Reverse__SWIG_0(swigCPtr);
	}

	public void Reverse(int index, int count) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_Reverse__SWIG_1(swigCPtr, index, count);
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetRange(int index, TrackWheelDescVector values) {
	  garveToSWIGPINVOKE.TrackWheelDescVector_SetRange(swigCPtr, index, TrackWheelDescVector.getCPtr(values));
	  if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

}

}

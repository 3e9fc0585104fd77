/*
 * Wraps a native, list-like collection of AssemblyRef objects so .NET code can index, enumerate,
 * copy and edit it. Every operation forwards the held handle to ixdedorSDKSWIGPINVOKE, and calls
 * that can fail natively rethrow any pending exception right afterwards. The swigCMemOwn flag
 * decides whether Dispose releases the native object. Reads through the indexer return wrappers
 * that do not own their native element, while CopyTo fills arrays with owning copies. The nested
 * enumerator records Count when it is created and stops as soon as the size differs.
 */
namespace ixdedorSDK
{
	using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
	using ixdedor;

	public class AssemblyRefSet : CSBase, IDisposable, IEnumerable, IEnumerable<AssemblyRef> {
		/// <summary>
		/// Handle to the native collection; it is the first argument of every native call below and
		/// is replaced only by ReconfigureSwigPointer.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True while this wrapper is responsible for releasing the native object; Dispose clears
		/// it before releasing, so the release happens at most once.
		/// </summary>
		protected bool swigCMemOwn;
	  
		/// <summary>
		/// Adopts an existing native pointer; with cMemoryOwn false, disposal leaves the native
		/// object alone.
		/// </summary>
		public AssemblyRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		public static HandleRef getCPtr(AssemblyRefSet obj) {
			// A null wrapper yields a handle with a zero pointer, so native calls receive a null
			// pointer instead of .NET throwing NullReferenceException.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		  
		/// <summary>
		/// Points the wrapper at a different native object without touching swigCMemOwn, so the
		/// current ownership decision carries over to the new pointer.
		/// </summary>
		protected void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		  
		/// <summary>
		/// Finalizer path for wrappers that were never disposed explicitly; it passes false to
		/// Dispose(bool).
		/// </summary>
		~AssemblyRefSet() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			// Suppressing finalization after an explicit release keeps the finalizer from running
			// Dispose(bool) a second time.
			GC.SuppressFinalize(this);
		}
	    
		protected virtual void Dispose(bool disposing) {
			// The lock keeps an explicit Dispose and the finalizer from both releasing; only an
			// owning wrapper with a non-zero pointer releases at all, reference-counted objects
			// through unreference and others through the native delete.
			lock(this) {
				if (isReferencedClass()) {
					if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
						swigCMemOwn = false;
						try {
							// An AccessViolationException from unreference is swallowed, so
							// disposal does not fail on it.
							unreference();
						} catch (System.AccessViolationException) {}
					}
				} else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
					swigCMemOwn = false;
					ixdedorSDKSWIGPINVOKE.delete_AssemblyRefSet(swigCPtr);
				}
			}
		}

		// Regular enumerator
		public AssemblyRefSetEnumerator GetEnumerator() {
			return new AssemblyRefSetEnumerator(this);
		}
		
		// IEnumerable<AssemblyRef> interface methods
		IEnumerator<AssemblyRef> IEnumerable<AssemblyRef>.GetEnumerator() {
			return new AssemblyRefSetEnumerator(this);
		}
		
		// IEnumerable interface methods
		IEnumerator IEnumerable.GetEnumerator() {
			return new AssemblyRefSetEnumerator(this);
		}
		
		/// <summary>
		/// Chains to the parameterless constructor to get an empty owned native set, then appends
		/// each element in order; an element that is not an AssemblyRef makes the foreach cast
		/// throw InvalidCastException, and the elements before it stay added.
		/// </summary>
		public  AssemblyRefSet(System.Collections.ICollection c) : this() {
			if (c == null)
				throw new ArgumentNullException("c");
			foreach (AssemblyRef element in c) {
				this.Add(element);
			}
		}
		
		/// <summary>
		/// Always false, because Add, Insert and RemoveAt change the size.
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

	    // indexing operator
	    public AssemblyRef this[int index] {
    	    get {
				// getitem wraps the element without ownership, so disposing the returned
				// AssemblyRef never frees the element inside the set.
				return getitem(index);
			}
			set {
				setitem(index, value);
			}
		}

	    public int Count {
	        get {
				// The native size is unsigned and is cast to int here; the enumerator and the
				// CopyTo bounds checks compare against this value.
				return (int)size();
			}
		}
		
		public bool IsSynchronized {
			get {
		return false;
			}
		}

		public void CopyTo(AssemblyRef[] array) {
			// Copies the whole set into array starting at slot 0.
			CopyTo(0, array, 0, this.Count);
		}

		public void CopyTo(AssemblyRef[] array, int arrayIndex) {
			CopyTo(0, array, arrayIndex, this.Count);
		}

		/// <summary>
		/// Every argument is checked before the array is touched, so a failed check leaves it
		/// unchanged; with Count 5 and index 2, count 3 passes (2+3 = 5), while count 4 throws
		/// because 6 exceeds 5.
		/// </summary>
		public void CopyTo(int index, AssemblyRef[] array, int arrayIndex, int count) {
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
    		/// Walks the set by index through the indexer and fails once Count differs from the
    		/// size seen at construction; it holds no native memory, so its Dispose only resets its
    		/// position.
    		/// </summary>
    		public sealed class  AssemblyRefSetEnumerator : System.Collections.IEnumerator, IEnumerator<AssemblyRef> {
			private AssemblyRefSet  collectionRef;
			private int currentIndex;
			private
			object	currentObject;
			/// <summary>
			/// Size captured at construction; MoveNext and Reset compare against it to detect adds
			/// or removals.
			/// </summary>
			private int currentSize;
		
			public  AssemblyRefSetEnumerator(AssemblyRefSet collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
				currentSize = collectionRef.Count;
			}
		
			// Type-safe iterator Current
			public AssemblyRef Current {
                // Valid only after a MoveNext that returned true, because that is the only place
                // currentObject is set to an element.
                get {
					if (currentIndex == -1)
						throw new InvalidOperationException("Enumeration not started.");
					if (currentIndex > currentSize - 1)
						throw new InvalidOperationException("Enumeration finished.");
					if (currentObject == null)
						throw new InvalidOperationException("Collection modified.");
					return (AssemblyRef)currentObject;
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
				// Count is re-read on every step; created on 3 items, the enumerator yields
				// indexes 0, 1 and 2 and then returns false, and if an Add raises Count to 4
				// midway, the next call returns false and clears the current object.
				bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
				if (moveOkay) {
					currentIndex++;
					// Fetched through the indexer, so the current element is a non-owning wrapper.
					currentObject = collectionRef[currentIndex];
				} else {
					currentObject = null;
				}
				return moveOkay;
			}
			
			public void Reset() {
				// The position is rewound before the size check, so even when Reset throws, the
				// enumerator is back before the first element.
				currentIndex = -1;
				currentObject = null;
				if (collectionRef.Count != currentSize) {
					throw new InvalidOperationException("Collection modified.");
				}
			}
			
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

		public void Clear() {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_Clear(swigCPtr);
		}

		public void Add(AssemblyRef x) {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_Add(swigCPtr, AssemblyRef.getCPtr(x));
			// Native errors are recorded as a pending exception instead of crossing the boundary,
			// so the pending exception is checked and rethrown right after the call; the same
			// check follows the other calls that have it.
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Kept private; Count exposes this value as an int.
		/// </summary>
		private uint size() {
			return ixdedorSDKSWIGPINVOKE.AssemblyRefSet_size(swigCPtr);
		}

		private void reserve(uint n) {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_reserve(swigCPtr, n);
		}

		/// <summary>
		/// Creates an empty native set owned by this wrapper.
		/// </summary>
		public AssemblyRefSet() : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRefSet__SWIG_0(), true) {
		}

		/// <summary>
		/// Copies another set in native code; a null other is passed as a zero pointer, and any
		/// native error surfaces through the pending-exception check.
		/// </summary>
		public AssemblyRefSet(AssemblyRefSet other) : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRefSet__SWIG_1(AssemblyRefSet.getCPtr(other)), true) {
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates an owned native set from capacity; a native rejection of the value is rethrown
		/// here.
		/// </summary>
		public AssemblyRefSet(int capacity) : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRefSet__SWIG_2(capacity), true) {
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		private AssemblyRef getitemcopy(int index) {
			// Ownership true, so disposing the returned wrapper frees this copy and not the
			// element in the set.
			AssemblyRef ret = new AssemblyRef(ixdedorSDKSWIGPINVOKE.AssemblyRefSet_getitemcopy(swigCPtr, index), true);
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private AssemblyRef getitem(int index) {
			// Ownership false: the wrapper refers to the element stored in the set and never frees
			// it.
			AssemblyRef ret = new AssemblyRef(ixdedorSDKSWIGPINVOKE.AssemblyRefSet_getitem(swigCPtr, index), false);
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void setitem(int index, AssemblyRef val) {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_setitem(swigCPtr, index, AssemblyRef.getCPtr(val));
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Insert(int arg0, AssemblyRef x) {
			// Passes position arg0 and the pointer of x to the native insert; native errors come
			// back as the rethrown pending exception.
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_Insert(swigCPtr, arg0, AssemblyRef.getCPtr(x));
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveAt(int index) {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_RemoveAt(swigCPtr, index);
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Reverse() {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_Reverse__SWIG_0(swigCPtr);
		}

		public void Reverse(int index, int count) {
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_Reverse__SWIG_1(swigCPtr, index, count);
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRange(int index, AssemblyRefSet values) {
			// Passes the handle of another whole set, or a zero pointer for null, to the native
			// call.
			ixdedorSDKSWIGPINVOKE.AssemblyRefSet_SetRange(swigCPtr, index, AssemblyRefSet.getCPtr(values));
			if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
		}
	}

}

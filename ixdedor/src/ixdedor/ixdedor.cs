/*
 * Wraps a native vector of rigid-body distribution models, and a native rigid-body emitter with
 * its nested distribution model, as .NET objects. Each wrapper holds a HandleRef to native memory
 * and forwards its operations to ixdedorSWIGPINVOKE functions; after calls that can report a
 * native error, it checks SWIGPendingException and rethrows in managed code. The swigCMemOwn flag
 * decides whether Dispose releases the native object, and the finalizer runs the same
 * Dispose(false) path. The vector builds its IList behaviour on native size, getitem and setitem,
 * and its enumerator snapshots Count to detect size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace ixdedor {

/// <summary>
/// Exposes a native vector as an IList of RigidBodyEmitter.DistributionModel; elements read from it
/// come back as new wrappers built with cMemoryOwn false, so disposing them does not release native
/// memory.
/// </summary>
public class RigidBodyDistributionModelVector : CSBase, IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<RigidBodyEmitter.DistributionModel>
    , System.Collections.Generic.ICollection<RigidBodyEmitter.DistributionModel>
{
	/// Class representing an enumerator for the RigidBodyDistributionModelVector
	public sealed class RigidBodyDistributionModelVectorEnumerator : System.Collections.IEnumerator,
	System.Collections.Generic.IEnumerator<RigidBodyEmitter.DistributionModel>
	{
		/// <summary>
		/// The type of the elements iterated by this enumerator.
		/// </summary>
		/// <value>The type of the iterated elements.</value>
		public RigidBodyEmitter.DistributionModel Current
		{
			get
			{
				// The checks run in this order: before the first MoveNext the index is -1;
				// currentObject is cleared by every MoveNext that returns false, so Current throws
				// here once enumeration has stopped, and also when getitem returned null for a
				// zero pointer.
				if (currentIndex == -1)
					throw new System.InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new System.InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new System.InvalidOperationException("Collection modified.");
				return (RigidBodyEmitter.DistributionModel)currentObject;
			}
		}

		/// <summary>
		/// The current element of the enumeration.
		/// </summary>
		/// <value>The element in the enumeration at the current index, which is
		/// set by MoveNext().</value>
		System.Object System.Collections.IEnumerator.Current
		{
			get
			{
				// Delegates to the typed Current, so the same three checks apply to non-generic
				// callers.
				return Current;
			}
		}

		/// <summary>
		/// Advances the enumerator to the next element of the collection.  Enumerators
		/// are initialized to position themselves one-before-the-beginning of the
		/// collection, so you must first call MoveNext before using Current.
		/// </summary>
		/// <returns>Whether there is another element in the collection for the enumerator to move to.</returns>
		public bool MoveNext()
		{
			// Count is read live on every call and compared with the snapshot from construction.
			// Example: created over 3 elements, after two moves an Add makes the size 4; the next
			// MoveNext returns false even though index 2 < 4. Changes that keep the size, such as
			// setting an element, are not detected.
			int size = collectionRef.Count;
			bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				// Goes through the indexer, so each step builds a fresh non-owning wrapper.
				currentObject = collectionRef[currentIndex];
			} else {
				// Clearing this makes Current throw after a failed move.
				currentObject = null;
			}
			return moveOkay;
		}

		/// <summary>
		/// Reinitializes this enumerator.
		/// </summary>
		public void Reset()
		{
			// The position is rewound before the size check, so the enumerator sits before the
			// start even when the exception is thrown; currentSize is never refreshed, so after a
			// size change a new enumerator is needed.
			currentIndex = -1;
			currentObject = null;
			if (collectionRef.Count != currentSize) {
				throw new System.InvalidOperationException("Collection modified.");
			}
		}
		/// <summary>
		/// Needed in order to implement the IEnumerator interface.
		/// </summary>
		public void Dispose()
		{
			// Only resets the position; the collection reference is kept and no native resource is
			// held.
			currentIndex = -1;
			currentObject = null;
		}
		#region "private"
		/// <summary>
		/// The vector being enumerated; its Count and indexer are queried on each MoveNext.
		/// </summary>
		private RigidBodyDistributionModelVector collectionRef;
		private int currentIndex;
		private object currentObject;
		private int currentSize;
		/// <summary>
		/// Caches the size of the collection when the enumerator was created.
		/// Needed to detect changes made to the collection while enumerating.
		/// </summary>
		/// <param name="collection">The <see cref="RigidBodyDistributionModelVector"/> upon which
		/// the vector is based.</param>
		public RigidBodyDistributionModelVectorEnumerator(RigidBodyDistributionModelVector collection) {
			collectionRef = collection;
			currentIndex = -1;
			currentObject = null;
			// Size snapshot compared with the live Count in MoveNext and Reset.
			currentSize = collectionRef.Count;
		}
		#endregion
	}

  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The native constructor can report an error, which is rethrown here after the wrapper is built.
  /// </summary>
  public RigidBodyDistributionModelVector(int capacity) : this(ixdedorSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_2(capacity), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from other; a null other is passed as a zero pointer through getCPtr.
  /// </summary>
  public RigidBodyDistributionModelVector(RigidBodyDistributionModelVector other) : this(ixdedorSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_1(RigidBodyDistributionModelVector.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelVector() : this(ixdedorSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_0(), true) {
  }

   /// <summary>
   /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will release it.
   /// </summary>
   public RigidBodyDistributionModelVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
     swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
   }

   public static HandleRef getCPtr(RigidBodyDistributionModelVector obj) {
     // Null maps to a zero handle so callers can pass a null wrapper to native functions.
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }

    /// <summary>
    /// Re-setting the internal swigCPtr pointer.
    /// &lt;b&gt;FOR INTERNAL USE ONLY&lt;/b&gt;.
    /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Replaces the pointer only; neither the ownership flag nor the previous native object is
    // touched.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  ~RigidBodyDistributionModelVector() {
    // Runs from the finalizer with disposing false; the release logic does not depend on that
    // argument.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose against the finalizer. When isReferencedClass
    // reports true, release means calling unreference; otherwise the native delete function is
    // called. In both branches the flag is cleared first, so the release runs at most once.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {
              }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_RigidBodyDistributionModelVector(swigCPtr);
        }
      }
    }
  }

  /// Constructs a wrapper vector from a generic collection. 
  public RigidBodyDistributionModelVector(ICollection c) : this() {
    // Each element is cast to DistributionModel by the foreach, so any other element type throws
    // InvalidCastException partway through, leaving the earlier elements already added.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (RigidBodyEmitter.DistributionModel element in c) {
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

  public RigidBodyEmitter.DistributionModel this[int index]  {
    get {
      // Each read builds a new non-owning wrapper, so two reads of the same index give distinct
      // objects over the same native pointer; index errors come from native code via the pending
      // exception.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// Gets or sets the number of elements this collection can contain. 
  public int Capacity {
    get {
      // The native size type is cast to int.
      return (int)capacity();
    }
    set {
      // int and uint are compared as long, so negative values are rejected here before the uint
      // cast. Example: with Count 5, Capacity = 3 or -1 throws, while Capacity = 10 reserves room
      // for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Enumerators compare against this value to detect modification.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(RigidBodyEmitter.DistributionModel[] array) {
    // Copies the whole vector to the start of array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RigidBodyEmitter.DistributionModel[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// Copies a section of the current vector to the specified array. 
  public void CopyTo(int index, RigidBodyEmitter.DistributionModel[] array, int arrayIndex, int count)
  {
    // Arguments are validated before any element is read, so a failing call leaves array
    // untouched.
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
    // Example: index 2 and count 3 on a vector of 4 gives 5 > 4 and throws; array capacity is
    // checked the same way from arrayIndex.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Uses getitemcopy rather than the indexer; each element costs one native call and yields a
    // non-owning wrapper, or null for a zero pointer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<RigidBodyEmitter.DistributionModel> System.Collections.Generic.IEnumerable<RigidBodyEmitter.DistributionModel>.GetEnumerator() {
    // All three GetEnumerator forms return the same enumerator type; foreach over the concrete
    // type binds to the public one.
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  public RigidBodyDistributionModelVectorEnumerator GetEnumerator() {
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  
  public void Clear() {
    // Changes the size without a pending-exception check; enumerators created before this call
    // stop at their next move.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Clear(swigCPtr);
  }

  public void Add(RigidBodyEmitter.DistributionModel x) {
    // Passes the element's pointer; a null element becomes a zero pointer.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Add(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(x));
  }

  private uint size() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Both element readers map a zero pointer to null and rethrow native errors only after building
  /// the wrapper.
  /// </summary>
  private RigidBodyEmitter.DistributionModel getitemcopy(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_getitemcopy(swigCPtr, index);
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RigidBodyEmitter.DistributionModel getitem(int index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_getitem(swigCPtr, index);
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RigidBodyEmitter.DistributionModel val) {
    // Stores via the value's pointer; index errors surface through the pending exception.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_setitem(swigCPtr, index, RigidBodyEmitter.DistributionModel.getCPtr(val));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RigidBodyDistributionModelVector values) {
    // Appends every element of values in native code; a null values passes a zero pointer.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_AddRange(swigCPtr, RigidBodyDistributionModelVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelVector GetRange(int index, int count) {
    // Bounds of index and count are checked natively and reported through the pending exception.
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with cMemoryOwn true, so disposing it releases the
    // native range.
    RigidBodyDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RigidBodyEmitter.DistributionModel x) {
    // Inserts before index; as with the other indexed calls, range errors come from native code.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Insert(swigCPtr, index, RigidBodyEmitter.DistributionModel.getCPtr(x));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RigidBodyDistributionModelVector values) {
    // Inserts all of values starting at index.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_InsertRange(swigCPtr, index, RigidBodyDistributionModelVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    // Removes one element, shifting later ones; enumerators then stop on size mismatch.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_RemoveAt(swigCPtr, index);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Removes count elements starting at index.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_RemoveRange(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RigidBodyDistributionModelVector Repeat(RigidBodyEmitter.DistributionModel value, int count) {
    // Static factory building a new native vector holding value count times.
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Repeat(RigidBodyEmitter.DistributionModel.getCPtr(value), count);
    // Like GetRange, the result owns its native vector.
    RigidBodyDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelVector(cPtr, true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reorders in place without changing size, so enumerators in progress keep running over the
    // new order.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    // Reverses only count elements starting at index; bounds are checked natively.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RigidBodyDistributionModelVector values) {
    // Overwrites elements from index with those of values, keeping the size unchanged.
    ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_SetRange(swigCPtr, index, RigidBodyDistributionModelVector.getCPtr(values));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(RigidBodyEmitter.DistributionModel value) {
    // Matching is done natively on the value's pointer; a null value is passed as a zero pointer.
    bool ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Contains(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    return ret;
  }

  public int IndexOf(RigidBodyEmitter.DistributionModel value) {
    // Returns the native result of searching from the start.
    int ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_IndexOf(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(RigidBodyEmitter.DistributionModel value) {
    // Returns the native result of searching from the end.
    int ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_LastIndexOf(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    return ret;
  }

  public bool Remove(RigidBodyEmitter.DistributionModel value) {
    // Returns the native result, true when an element was removed.
    bool ret = ixdedorSWIGPINVOKE.RigidBodyDistributionModelVector_Remove(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    return ret;
  }
}

/// <summary>
/// Keeps its own pointer alongside the base Emitter's; the base receives the pointer converted by
/// RigidBodyEmitter_SWIGUpcast, so inherited methods work on the Emitter view of the same object.
/// </summary>
public class RigidBodyEmitter : Emitter {
  private HandleRef swigCPtr;

  /// <summary>
  /// Re-setting the internal swigCPtr pointer.
  /// &lt;b&gt;FOR INTERNAL USE ONLY&lt;/b&gt;.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both pointers are updated, the base one through the upcast, so the two views stay on the
    // same native object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RigidBodyEmitter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The base constructor runs first with the upcast pointer and the same ownership flag.
  /// </summary>
  public RigidBodyEmitter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RigidBodyEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyEmitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the vector's release pattern, then calls base.Dispose; on the owning path where
  /// isReferencedClass is false, the exception is thrown after the flag is cleared and before
  /// base.Dispose is reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {
              }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, or null when the native field holds a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t emitEvent {
    set {
      ixdedorSWIGPINVOKE.RigidBodyEmitter_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyEmitter_emitEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is passed to native code as its int value.
  /// </summary>
  public RigidBodyEmitter(Emitter.Quantity quantity) : this(ixdedorSWIGPINVOKE.new_RigidBodyEmitter__SWIG_0((int)quantity), true) {
  }

  public RigidBodyEmitter() : this(ixdedorSWIGPINVOKE.new_RigidBodyEmitter__SWIG_1(), true) {
  }

  /// <summary>
  /// The returned RigidBodyRefVector owns its native vector; spacing is passed by value while bound
  /// and sourceTable go as pointers.
  /// </summary>
  public static RigidBodyRefVector spawnBodiesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing, double jitterfactor) {
    RigidBodyRefVector ret = new RigidBodyRefVector(ixdedorSWIGPINVOKE.RigidBodyEmitter_spawnBodiesInBound__SWIG_0(Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing, jitterfactor), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but calls a native entry without the jitter factor.
  /// </summary>
  public static RigidBodyRefVector spawnBodiesInBound(Bound3 bound, Emitter.DistributionTable sourceTable, Vec3 spacing) {
    RigidBodyRefVector ret = new RigidBodyRefVector(ixdedorSWIGPINVOKE.RigidBodyEmitter_spawnBodiesInBound__SWIG_1(Bound3.getCPtr(bound), Emitter.DistributionTable.getCPtr(sourceTable), spacing), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static query of a flag on the given body, read natively.
  /// </summary>
  public static bool rigidBodyIsEmitted(RigidBody body) {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyEmitter_rigidBodyIsEmitted(RigidBody.getCPtr(body));
    return ret;
  }

  /// <summary>
  /// Static setter of the same flag that rigidBodyIsEmitted reads.
  /// </summary>
  public static void setRigidBodyIsEmitted(RigidBody body, bool isEmitted) {
    ixdedorSWIGPINVOKE.RigidBodyEmitter_setRigidBodyIsEmitted(RigidBody.getCPtr(body), isEmitted);
  }

  /// <summary>
  /// Mirrors the emitter's two-pointer pattern, passing an upcast pointer to
  /// Emitter.DistributionModel.
  /// </summary>
  public class DistributionModel : Emitter.DistributionModel {
    private HandleRef swigCPtr;

    /// <summary>
    /// Re-setting the internal swigCPtr pointer.
    /// &lt;b&gt;FOR INTERNAL USE ONLY&lt;/b&gt;.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      // The base view is refreshed through the matching upcast.
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RigidBodyEmitter_DistributionModel_SWIGUpcast(cPtr));
    }

    public DistributionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RigidBodyEmitter_DistributionModel_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RigidBodyEmitter.DistributionModel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same release logic as RigidBodyEmitter, including the exception on the owning path where
    /// isReferencedClass is false.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                  unreference();
                } catch (System.AccessViolationException) {
                }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Owns the native model it creates.
    /// </summary>
    public DistributionModel() : this(ixdedorSWIGPINVOKE.new_RigidBodyEmitter_DistributionModel__SWIG_0(), true) {
    }

    /// <summary>
    /// Passes the template body by pointer and the weight by value; the new native model is owned.
    /// </summary>
    public DistributionModel(RigidBody bodyTemplate, double probabilityWeight) : this(ixdedorSWIGPINVOKE.new_RigidBodyEmitter_DistributionModel__SWIG_1(RigidBody.getCPtr(bodyTemplate), probabilityWeight), true) {
    }

    /// <summary>
    /// The returned RigidBody does not own its native object; a zero pointer gives null.
    /// </summary>
    public RigidBody getBodyTemplate() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyEmitter_DistributionModel_getBodyTemplate(swigCPtr);
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Converts natively; a zero pointer gives null and a non-null result does not own its native
  /// object.
  /// </summary>
  public static RigidBodyEmitter fromSerializable(Serializable obj) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyEmitter_fromSerializable(Serializable.getCPtr(obj));
    RigidBodyEmitter ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable view of this emitter.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RigidBodyEmitter_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    return ret;
  }

  public Uuid getUuid() {
    // Unlike the other getters, the returned Uuid owns its native object.
    Uuid ret = new Uuid(ixdedorSWIGPINVOKE.RigidBodyEmitter_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorSWIGPINVOKE.RigidBodyEmitter_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = ixdedorSWIGPINVOKE.RigidBodyEmitter_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSWIGPINVOKE.RigidBodyEmitter_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    // The native setter can report an error, rethrown here.
    ixdedorSWIGPINVOKE.RigidBodyEmitter_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSWIGPINVOKE.RigidBodyEmitter_getEnableSerialization(swigCPtr);
    return ret;
  }

}

}

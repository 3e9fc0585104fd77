/*
 * Wraps a native vector of ParticleEmitter.DistributionModel objects as a .NET IList. Managed code
 * can index, enumerate, copy and edit a list whose storage lives on the native side. Every member
 * forwards the swigCPtr handle to a matching ixdedorSWIGPINVOKE entry point, and after calls that
 * can fail natively, the pending-exception slot is checked and rethrown. Element wrappers handed
 * out by getitem and getitemcopy never own native memory. Vectors built by the constructors,
 * GetRange and Repeat do own it, and release it on Dispose. The nested enumerator reads through
 * the indexer and stops once Count changes.
 */
namespace ixdedor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    public class ParticleDistributionModelVector : CSBase, IDisposable, System.Collections.IEnumerable, IList<ParticleEmitter.DistributionModel>, ICollection<ParticleEmitter.DistributionModel>, IEnumerable<ParticleEmitter.DistributionModel>
    {
        /// <summary>
        /// Native vector pointer passed to every interop call and exposed to other wrappers through
        /// getCPtr. HandleRef keeps this wrapper reachable while a native call is using the
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for releasing the native vector. Dispose clears it
        /// before releasing, so the release runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it.
        /// Pass false for a pointer whose storage is owned elsewhere.
        /// </summary>
        public
        ParticleDistributionModelVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ParticleDistributionModelVector obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null vector instead
            // of managed code throwing NullReferenceException.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Replaces only the pointer; swigCMemOwn is left as it was, so the new pointer inherits
        /// the old ownership setting.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~ParticleDistributionModelVector() {
            // Finalizer path: disposing is false, but the same ownership checks decide whether
            // anything is released.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Finalization is suppressed because the ownership flag has already been cleared, so a
            // later finalizer run would do nothing anyway.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking the wrapper serializes concurrent Dispose calls on the same object. Together
            // with clearing swigCMemOwn before releasing, a second call finds the flag false and
            // skips the release.
            lock(this) {
            // Reference-counted native objects are released through unreference rather than
            // deleted. An AccessViolationException raised during that call is caught and dropped,
            // so Dispose returns normally.
            if(isReferencedClass()) {
                if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    try
                    {
                        unreference();
                    }
                    catch (System.AccessViolationException) {}
                }
            }
            else
            {
                // Other native objects are deleted outright, but only when this wrapper owns a
                // non-zero pointer.
                if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    ixdedorSWIGPINVOKE.delete_ParticleDistributionModelVector(swigCPtr);
                }
            }
            }
        }

        /// <summary>
        /// Creates an empty native vector through the parameterless constructor, then appends each
        /// element in order. The foreach cast throws InvalidCastException on the first element that
        /// is not a DistributionModel, and elements before it stay added.
        /// </summary>
        public ParticleDistributionModelVector(System.Collections.ICollection c) : this() {
        if (c == null)
        throw new ArgumentNullException("c");
        foreach (ParticleEmitter.DistributionModel element in c) {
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
        /// Both accessors go through getitem and setitem, so an invalid index surfaces through
        /// their pending-exception check rather than a managed bounds test. Values returned by get
        /// do not own their element.
        /// </summary>
        public ParticleEmitter.DistributionModel this[int index]  {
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
        // Shrinking below the element count is rejected. Example: with Count 5, setting Capacity
        // to 3 throws, while setting it to 10 calls reserve(10).
        if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
        }
        }

        public int Count {
        get {
        // The native size is unsigned and is cast to int for the IList contract.
        return (int)size();
        }
        }

        public bool IsSynchronized {
        get {
        return false;
        }
        }

       public void CopyTo(ParticleEmitter.DistributionModel[] array)
        {
          // Copies the whole vector to the start of the array; the four-argument overload does all
          // the validation.
          CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(ParticleEmitter.DistributionModel[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// All arguments are validated before anything is written, so a failed call leaves the
        /// array untouched. Example: with Count 4, index 1 and count 3 copy elements 1 to 3 into
        /// array[arrayIndex] onward, while index 2 with count 3 fails because 2 + 3 &gt; 4.
        /// </summary>
        public void CopyTo(int index, ParticleEmitter.DistributionModel[] array, int arrayIndex, int count)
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
          // Each element is fetched with getitemcopy, wrapped without ownership, and stored with
          // SetValue.
          for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// foreach binds to this public overload; the two explicit interface implementations below
        /// return the same enumerator type.
        /// </summary>
        public ParticleDistributionModelVectorEnumerator GetEnumerator() {
          return new ParticleDistributionModelVectorEnumerator(this);
        }

        IEnumerator<ParticleEmitter.DistributionModel> global::System.Collections.Generic.IEnumerable<ParticleEmitter.DistributionModel>.GetEnumerator() {
          return new ParticleDistributionModelVectorEnumerator(this);
        }

        System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
          return new ParticleDistributionModelVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class ParticleDistributionModelVectorEnumerator : System.Collections.IEnumerator
          , System.Collections.Generic.IEnumerator<ParticleEmitter.DistributionModel>
        {
          private ParticleDistributionModelVector collectionRef;
          /// <summary>
          /// Starts at -1, which Current rejects as "not started", until the first successful
          /// MoveNext.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Holds the element read by the last successful MoveNext. It is null after a failed
          /// move, Reset or Dispose, and Current then reports the collection as modified.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Count captured at construction. Any later change in Count makes MoveNext return false
          /// and Reset throw.
          /// </summary>
          private int currentSize;

          public ParticleDistributionModelVectorEnumerator(ParticleDistributionModelVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }

          // Type-safe iterator Current
          public ParticleEmitter.DistributionModel Current {
            get {
              if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
              return (ParticleEmitter.DistributionModel)currentObject;
            }
          }

          // Type-unsafe IEnumerator.Current
          object global::System.Collections.IEnumerator.Current {
            get {
              return Current;
            }
          }

          public bool MoveNext() {
            int size = collectionRef.Count;
            // Advances only while another element exists and Count still equals the snapshot.
            // Example: with a snapshot of 3, indices 0 to 2 are returned. If an element is removed
            // after index 0, Count becomes 2 and the next call returns false.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
              currentIndex++;
              currentObject = collectionRef[currentIndex];
            } else {
              currentObject = null;
            }
            return moveOkay;
          }

          public void Reset() {
            // Index and object are cleared before the size check, so the enumerator is rewound
            // even when the exception is then thrown.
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
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Clear(swigCPtr);
        }

        /// <summary>
        /// A null x reaches the native call as a zero handle through getCPtr.
        /// </summary>
        public void Add(ParticleEmitter.DistributionModel x) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Add(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(x));
        }

        private uint size() {
          uint ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_size(swigCPtr);
          return ret;
        }

        private uint capacity() {
          uint ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_capacity(swigCPtr);
          return ret;
        }

        private void reserve(uint n) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_reserve(swigCPtr, n);
        }

        public ParticleDistributionModelVector() : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_0(), true) {
        }

        public ParticleDistributionModelVector(ParticleDistributionModelVector other) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_1(ParticleDistributionModelVector.getCPtr(other)), true) {
          // The native side records failures in a pending-exception slot instead of unwinding into
          // managed code. Checking it right after the call rethrows the failure here as a .NET
          // exception.
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// capacity is passed to the native constructor without a managed range check. A failure
        /// arrives through the pending-exception check below.
        /// </summary>
        public ParticleDistributionModelVector(int capacity) : this(ixdedorSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_2(capacity), true) {
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        private ParticleEmitter.DistributionModel getitemcopy(int index) {
          global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_getitemcopy(swigCPtr, index);
          // A zero pointer yields null. Otherwise the wrapper is created with cMemoryOwn false, so
          // disposing it never releases the element.
          ParticleEmitter.DistributionModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private ParticleEmitter.DistributionModel getitem(int index) {
          global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_getitem(swigCPtr, index);
          // Same wrapping rule as getitemcopy; this is the path the indexer and the enumerator
          // use.
          ParticleEmitter.DistributionModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private void setitem(int index, ParticleEmitter.DistributionModel val) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_setitem(swigCPtr, index, ParticleEmitter.DistributionModel.getCPtr(val));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null values argument becomes a zero handle through getCPtr. Any native failure
        /// surfaces through the pending-exception check.
        /// </summary>
        public void AddRange(ParticleDistributionModelVector values) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_AddRange(swigCPtr, ParticleDistributionModelVector.getCPtr(values));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ParticleDistributionModelVector GetRange(int index, int count) {
          global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_GetRange(swigCPtr, index, count);
          // The returned range is wrapped with cMemoryOwn true, so disposing it frees the
          // native vector.
          ParticleDistributionModelVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleDistributionModelVector(cPtr, true);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, ParticleEmitter.DistributionModel x) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Insert(swigCPtr, index, ParticleEmitter.DistributionModel.getCPtr(x));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, ParticleDistributionModelVector values) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_InsertRange(swigCPtr, index, ParticleDistributionModelVector.getCPtr(values));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_RemoveAt(swigCPtr, index);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Index and count are checked only on the native side, and a bad pair surfaces through the
        /// pending-exception check.
        /// </summary>
        public void RemoveRange(int index, int count) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_RemoveRange(swigCPtr, index, count);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public static ParticleDistributionModelVector Repeat(ParticleEmitter.DistributionModel value, int count) {
          global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Repeat(ParticleEmitter.DistributionModel.getCPtr(value), count);
          // Like GetRange, the repeated vector is wrapped with ownership.
          ParticleDistributionModelVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParticleDistributionModelVector(cPtr, true);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Reverse() {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, ParticleDistributionModelVector values) {
          ixdedorSWIGPINVOKE.ParticleDistributionModelVector_SetRange(swigCPtr, index, ParticleDistributionModelVector.getCPtr(values));
          if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The element's native pointer is what gets passed. The managed wrapper instance itself
        /// plays no part in the native comparison.
        /// </summary>
        public bool Contains(ParticleEmitter.DistributionModel value) {
          bool ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Contains(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
          return ret;
        }

        public int IndexOf(ParticleEmitter.DistributionModel value) {
          int ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_IndexOf(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
          return ret;
        }

        public int LastIndexOf(ParticleEmitter.DistributionModel value) {
          int ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_LastIndexOf(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
          return ret;
        }

        /// <summary>
        /// Returns the native result directly instead of combining IndexOf and RemoveAt on the
        /// managed side.
        /// </summary>
        public bool Remove(ParticleEmitter.DistributionModel value) {
          bool ret = ixdedorSWIGPINVOKE.ParticleDistributionModelVector_Remove(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
          return ret;
        }
    }

}

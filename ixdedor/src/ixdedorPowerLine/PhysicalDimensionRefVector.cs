/*
 * Presents a native vector of PhysicalDimensionRef values as a managed list. Every read, write,
 * insert or removal passes the wrapper's native handle to a matching ixdedorPowerLineSWIGPINVOKE
 * function, so the elements live on the native side and Count and Capacity are queried there on
 * each use. swigCMemOwn records whether this wrapper must release the native vector, and Dispose
 * gives that up through unreference() or a native delete. Enumeration reads elements by index and
 * stops once the vector's size differs from the size seen when the enumerator was created. Calls
 * that can fail natively check SWIGPendingException as soon as they return and rethrow its
 * exception in managed code.
 */
namespace ixdedorPowerLine
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class PhysicalDimensionRefVector : ixdedor.CSBase, IDisposable, IEnumerable, IEnumerable<PhysicalDimensionRef>
    {
        /// <summary>
        /// Native handle paired with this wrapper; HandleRef keeps the wrapper from being collected
        /// while a native call that receives the handle is still running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for releasing the native vector; Dispose clears
        /// it before releasing, so the release is attempted at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper releases it on
        /// Dispose or finalization; with false, release is left to whoever owns it.
        /// </summary>
        public PhysicalDimensionRefVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(PhysicalDimensionRefVector obj)
        {
            // A null wrapper maps to a zero handle, so passing null to any method that uses
            // getCPtr hands the native side a zero pointer.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			// Replaces only the handle and leaves swigCMemOwn unchanged, so the ownership flag
			// then applies to the new pointer.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Finalizer path: Dispose(false) releases the native vector only if it is still owned,
		/// that is, if Dispose() was never called.
		/// </summary>
		~PhysicalDimensionRefVector()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer has nothing left to do, so it is suppressed.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The lock serialises Dispose with itself across threads; together with clearing
            // swigCMemOwn first, this means only one caller reaches the release.
            lock(this)
            {
                // isReferencedClass() chooses between two release paths: reference-counted objects
                // drop a reference, and other objects are deleted outright.
                if (isReferencedClass())
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        // Cleared before the release call, so a repeated Dispose or the later
                        // finalizer finds nothing to release, even if unreference throws.
                        swigCMemOwn = false;
                        try
                        {
                            unreference();
                        }
                        catch(AccessViolationException e) // Corrupt SWIG wrappers probably 
                        {
                            // If unreference raises AccessViolationException, the exception is
                            // swallowed and disposal stops here; ownership is already cleared, so
                            // no later attempt follows.
                            return; // Don't carry on doing anything
                        }
                    }
                }
                else
                {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
                    {
                        swigCMemOwn = false;
                        // Non-referenced path: the native vector is deleted directly through its
                        // handle.
                        ixdedorPowerLineSWIGPINVOKE.delete_PhysicalDimensionRefVector(swigCPtr);
                    }
                }
            }
        }

        /// <summary>
        /// this() first creates an empty, owned native vector, and each element of c is then
        /// appended in order. Every element is cast to PhysicalDimensionRef, so an element of
        /// another type raises InvalidCastException part way through.
        /// </summary>
        public PhysicalDimensionRefVector(System.Collections.ICollection c) : this() {
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (PhysicalDimensionRef element in c) {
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
        /// Reads go through getitem, which wraps the element with cMemoryOwn false, so disposing
        /// the result does not release it. Writes go through setitem. Index errors arise natively
        /// and are rethrown as pending exceptions.
        /// </summary>
        public PhysicalDimensionRef this[int index]  {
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
            // value is an int and size() is a uint, so both widen to long; a negative value
            // therefore always counts as below size and throws. Example: with 5 elements, setting
            // Capacity to 3 throws, and setting it to 10 calls reserve(10).
            if (value < size())
              throw new System.ArgumentOutOfRangeException("Capacity");
            reserve((uint)value);
          }
        }

        public int Count {
          get {
            // The unsigned native size is cast to int on every call; nothing is cached on the
            // managed side.
            return (int)size();
          }
        }

        public bool IsSynchronized {
          get {
            return false;
          }
        }

        public void CopyTo(PhysicalDimensionRef[] array)
        {
          // Copies every element, starting at native index 0, into array from position 0.
          CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(PhysicalDimensionRef[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        public void CopyTo(int index, PhysicalDimensionRef[] array, int arrayIndex, int count)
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
          // Example: with Count 4, index 2 and count 3 would need elements 2 through 4; 2+3 = 5 >
          // 4, so it throws. The same check applies to arrayIndex against array.Length.
          if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new System.ArgumentException("Number of elements to copy is too large.");
          for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        #region IEnumerable

        IEnumerator<PhysicalDimensionRef> IEnumerable<PhysicalDimensionRef>.GetEnumerator() {
          return new PhysicalDimensionRefVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator() {
          return new PhysicalDimensionRefVectorEnumerator(this);
        }

        /// <summary>
        /// The public overload returns the concrete enumerator type, which foreach binds to
        /// directly; the two explicit overloads serve the interfaces.
        /// </summary>
        public PhysicalDimensionRefVectorEnumerator GetEnumerator() {
          return new PhysicalDimensionRefVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class PhysicalDimensionRefVectorEnumerator : IEnumerator, IEnumerator<PhysicalDimensionRef>
        {
          /// <summary>
          /// Vector being enumerated; elements are fetched from it one index at a time.
          /// </summary>
          private PhysicalDimensionRefVector collectionRef;
          /// <summary>
          /// -1 before the first MoveNext, and again after Reset or Dispose.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Element fetched by the last successful MoveNext; a failed move sets it to null, which
          /// Current reports as an error.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Count captured at construction; MoveNext compares the live Count with it to detect
          /// elements added or removed.
          /// </summary>
          private int currentSize;

          public PhysicalDimensionRefVectorEnumerator(PhysicalDimensionRefVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }

          // Type-safe iterator Current
          public PhysicalDimensionRef Current {
            get {
              // Checks run in order. Example: over 3 elements, after one MoveNext currentIndex is
              // 0; an Add then makes Count 4, the next MoveNext fails and clears currentObject,
              // and Current throws "Collection modified."
              if (currentIndex == -1)
                throw new System.InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new System.InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new System.InvalidOperationException("Collection modified.");
              return (PhysicalDimensionRef)currentObject;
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
            // A move needs both a further element and an unchanged size; currentIndex is not
            // advanced when either fails.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
              currentIndex++;
              // Reads through the indexer, so each Current is a non-owning wrapper from getitem.
              currentObject = collectionRef[currentIndex];
            } else {
              currentObject = null;
            }
            return moveOkay;
          }

          public void Reset() {
            // The position is cleared before the size check, so even when Reset throws, the
            // enumerator is back before the first element. currentSize is not updated, so MoveNext
            // keeps returning false for as long as Count differs from the captured size.
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
              throw new System.InvalidOperationException("Collection modified.");
            }
          }

          /// <summary>
          /// Only resets the position; nothing native is released and collectionRef stays set.
          /// </summary>
          public void Dispose() {
              currentIndex = -1;
              currentObject = null;
          }
        }

        #endregion

        public void Clear() {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Clear(swigCPtr);
        }

        public void Add(PhysicalDimensionRef x) {
          // x is passed by its native handle, so a null x reaches the native side as a zero
          // pointer; any native error is rethrown straight after the call.
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Add(swigCPtr, PhysicalDimensionRef.getCPtr(x));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size() {
          uint ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_size(swigCPtr);
          return ret;
        }

        private uint capacity() {
          uint ret = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_capacity(swigCPtr);
          return ret;
        }

        private void reserve(uint n) {
          // Reached only through the Capacity setter, which has already rejected values below the
          // current size.
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_reserve(swigCPtr, n);
        }

        /// <summary>
        /// Allocates a new, empty native vector and takes ownership of it.
        /// </summary>
        public PhysicalDimensionRefVector() : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_0(), true) {
        }

        /// <summary>
        /// Built from other's native handle and owned by the new wrapper. A null other passes a
        /// zero pointer, and a native error is rethrown only after the wrapper has been
        /// constructed.
        /// </summary>
        public PhysicalDimensionRefVector(PhysicalDimensionRefVector other) : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_1(PhysicalDimensionRefVector.getCPtr(other)), true) {
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public PhysicalDimensionRefVector(int capacity) : this(ixdedorPowerLineSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_2(capacity), true) {
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        private PhysicalDimensionRef getitemcopy(int index) {
          // cMemoryOwn true: the returned wrapper is responsible for releasing what this native
          // call hands back.
          PhysicalDimensionRef ret = new PhysicalDimensionRef(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_getitemcopy(swigCPtr, index), true);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private PhysicalDimensionRef getitem(int index) {
          // cMemoryOwn false: the wrapper refers to the element without taking responsibility for
          // releasing it.
          PhysicalDimensionRef ret = new PhysicalDimensionRef(ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_getitem(swigCPtr, index), false);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private void setitem(int index, PhysicalDimensionRef val) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_setitem(swigCPtr, index, PhysicalDimensionRef.getCPtr(val));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(PhysicalDimensionRefVector values) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_AddRange(swigCPtr, PhysicalDimensionRefVector.getCPtr(values));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public PhysicalDimensionRefVector GetRange(int index, int count) {
          global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_GetRange(swigCPtr, index, count);
          // A zero pointer yields null; any other pointer becomes a new vector owned by the
          // returned wrapper.
          PhysicalDimensionRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionRefVector(cPtr, true);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, PhysicalDimensionRef x) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Insert(swigCPtr, index, PhysicalDimensionRef.getCPtr(x));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, PhysicalDimensionRefVector values) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_InsertRange(swigCPtr, index, PhysicalDimensionRefVector.getCPtr(values));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_RemoveAt(swigCPtr, index);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_RemoveRange(swigCPtr, index, count);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public static PhysicalDimensionRefVector Repeat(PhysicalDimensionRef value, int count) {
          global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Repeat(PhysicalDimensionRef.getCPtr(value), count);
          // Same wrapping as GetRange: null for a zero pointer, otherwise an owned vector holding
          // count entries built from value.
          PhysicalDimensionRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionRefVector(cPtr, true);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Reverse() {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, PhysicalDimensionRefVector values) {
          ixdedorPowerLineSWIGPINVOKE.PhysicalDimensionRefVector_SetRange(swigCPtr, index, PhysicalDimensionRefVector.getCPtr(values));
          if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}

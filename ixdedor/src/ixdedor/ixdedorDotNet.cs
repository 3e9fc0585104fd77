/*
 * Wraps native reference objects and native vectors of them for .NET code. ObjectRef keeps a
 * HandleRef to one native object and passes it to a native entry point in ixdedorSWIGPINVOKE for
 * each operation. ObjectRefVector does the same for a native vector and exposes it as a .NET
 * collection through an indexer, Count, Capacity, copy and range methods and an enumerator. The
 * swigCMemOwn flag decides whether Dispose releases the native memory. Wrappers built by the
 * public constructors own it; wrappers returned from accessors such as Assign, get and getitem do
 * not. After most calls that can fail, a pending native error is retrieved and thrown as a managed
 * exception.
 */
namespace ixdedor {
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Every member forwards swigCPtr to a native function and converts the result: pointers become
    /// ixdedorObject or ObjectRef wrappers, and strings become UTF-8 byte arrays.
    /// </summary>
    public class ObjectRef :  CSBase , IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the duration of each native call, so the
        /// finalizer cannot release the object while a call is using it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose releases the native object. Dispose clears the flag before releasing,
        /// so a second Dispose or a later finalizer run does nothing.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn chooses whether this wrapper is
        /// responsible for releasing it.
        /// </summary>
        public ObjectRef(global::System.IntPtr cPtr, bool cMemoryOwn) :  base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(ObjectRef obj) {
            // A null wrapper is passed to native code as a zero handle, so methods taking an
            // ObjectRef or ixdedorObject accept null and leave its meaning to the native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Replaces the handle only. The ownership flag is left as it is, and the previous pointer
        /// is not released.
        /// </summary>
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// The body of Dispose does not read the disposing flag, so finalization and explicit
        /// disposal release the object in the same way.
        /// </summary>
        ~ObjectRef() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Release has already happened, so the finalizer would find swigCMemOwn false;
            // suppressing it avoids that extra pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes an explicit Dispose against another Dispose on the same wrapper.
        /// Only an owning wrapper with a non-zero handle releases anything. isReferencedClass, from
        /// CSBase, chooses between dropping one reference through unreference and deleting the
        /// native object outright.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            // This calls the parameterless unreference below. An access violation
                            // from it is caught, so disposal, including from the finalizer thread,
                            // does not throw.
                            unreference();
                        }
                        catch(System.AccessViolationException) {
                        }
                    }
                } else {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        // Non-reference-counted objects are deleted directly. The handle itself is
                        // not zeroed, only the ownership flag is cleared.
                        ixdedorSWIGPINVOKE.delete_ObjectRef(swigCPtr);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new native object and takes ownership of it.
        /// </summary>
        public ObjectRef() : this(ixdedorSWIGPINVOKE.new_ObjectRef__SWIG_0(), true) {
        }

        /// <summary>
        /// A null ptr is passed as a zero handle by ixdedorObject.getCPtr, and the native
        /// constructor decides what that means.
        /// </summary>
        public ObjectRef(ixdedorObject ptr) : this(ixdedorSWIGPINVOKE.new_ObjectRef__SWIG_1(ixdedorObject.getCPtr(ptr)), true) {
        }

        public ObjectRef(ObjectRef rp) : this(ixdedorSWIGPINVOKE.new_ObjectRef__SWIG_2(ObjectRef.getCPtr(rp)), true) {
            // If the native copy reported an error, it is thrown here after the owning wrapper
            // already exists.
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ObjectRef Assign(ObjectRef rp) {
            // The result wraps the pointer returned by native assignment without ownership, so
            // disposing it releases nothing.
            ObjectRef ret = new ObjectRef(ixdedorSWIGPINVOKE.ObjectRef_Assign__SWIG_0(swigCPtr, ObjectRef.getCPtr(rp)), false);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like the other overload, it returns a non-owning wrapper. This overload does not check
        /// for a pending native error.
        /// </summary>
        public ObjectRef Assign(ixdedorObject ptr) {
            return new ObjectRef(ixdedorSWIGPINVOKE.ObjectRef_Assign__SWIG_1(swigCPtr, ixdedorObject.getCPtr(ptr)), false);
        }

        public bool LessThan(ObjectRef rp) {
            bool ret = ixdedorSWIGPINVOKE.ObjectRef_LessThan(swigCPtr, ObjectRef.getCPtr(rp));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike __deref__ and get, this wraps the returned pointer even when it is zero, so the
        /// result is never null.
        /// </summary>
        public ixdedorObject __ref__() {
            return new ixdedorObject(ixdedorSWIGPINVOKE.ObjectRef___ref__(swigCPtr), false);
        }

        public ixdedorObject __deref__() {
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef___deref__(swigCPtr);
            // A zero pointer maps to null; otherwise the result is a non-owning wrapper.
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public ixdedorObject get() {
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef_get(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public bool Not() {
            return ixdedorSWIGPINVOKE.ObjectRef_Not(swigCPtr);
        }

        public bool isValid() {
            return ixdedorSWIGPINVOKE.ObjectRef_isValid(swigCPtr);
        }

        /// <summary>
        /// The object handed back is wrapped without ownership, so this managed wrapper will not
        /// free it.
        /// </summary>
        public ixdedorObject release() {
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef_release(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public void forceClear() {
            ixdedorSWIGPINVOKE.ObjectRef_forceClear(swigCPtr);
        }

        /// <summary>
        /// rp may be null, in which case a zero handle is exchanged with the native side.
        /// </summary>
        public void swap(ObjectRef rp) {
            ixdedorSWIGPINVOKE.ObjectRef_swap(swigCPtr, ObjectRef.getCPtr(rp));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setEnableRebind(bool flag) {
            ixdedorSWIGPINVOKE.ObjectRef_setEnableRebind(swigCPtr, flag);
        }

        public bool getEnableRebind() {
            return ixdedorSWIGPINVOKE.ObjectRef_getEnableRebind(swigCPtr);
        }

        public string generateName(string bindPath) {
            // bindPath is encoded to UTF-8 before the call, and the returned bytes are decoded. A
            // native error is rethrown only after decoding.
            string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string getName() {
            // Names cross the boundary as UTF-8 bytes in both directions through the ixdedorSWIG
            // helpers.
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_getName(swigCPtr));
        }

        public void setName(string name) {
            ixdedorSWIGPINVOKE.ObjectRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public string getImplementationName() {
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_getImplementationName(swigCPtr));
        }

        public string fullName() {
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_fullName(swigCPtr));
        }

        public string fullPath() {
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_fullPath__SWIG_0(swigCPtr));
        }

        /// <summary>
        /// A null root is passed as a zero handle.
        /// </summary>
        public string fullPath(ixdedorObject root) {
            return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ObjectRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
        }

        public uint getId() {
            return ixdedorSWIGPINVOKE.ObjectRef_getId(swigCPtr);
        }

        public ixdedorObject getContext() {
            // getContext, getRootContext and getNextSibling all map a zero native pointer to null
            // and return non-owning wrappers.
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef_getContext__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public ixdedorObject getRootContext() {
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef_getRootContext__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public bool hasParent(ixdedorObject node) {
            return ixdedorSWIGPINVOKE.ObjectRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
        }

        public ixdedorObject getNextSibling() {
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRef_getNextSibling__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
        }

        public bool isUnique() {
            return ixdedorSWIGPINVOKE.ObjectRef_isUnique(swigCPtr);
        }

        public void printSubtree() {
            ixdedorSWIGPINVOKE.ObjectRef_printSubtree(swigCPtr);
        }

        public void setContext(ixdedorObject context) {
            ixdedorSWIGPINVOKE.ObjectRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
        }

        public void rebind() {
            ixdedorSWIGPINVOKE.ObjectRef_rebind(swigCPtr);
        }

        public void setId(uint id) {
            ixdedorSWIGPINVOKE.ObjectRef_setId(swigCPtr, id);
        }

        /// <summary>
        /// The raw pointer is passed to native code unchanged.
        /// </summary>
        public void reference(System.IntPtr ptr) {
            ixdedorSWIGPINVOKE.ObjectRef_reference__SWIG_0(swigCPtr, ptr);
        }

        public void reference() {
            ixdedorSWIGPINVOKE.ObjectRef_reference__SWIG_1(swigCPtr);
        }

        public void unreference(IntPtr ptr) {
            ixdedorSWIGPINVOKE.ObjectRef_unreference__SWIG_0(swigCPtr, ptr);
        }

        /// <summary>
        /// Dispose calls this same method for an owning reference-counted wrapper. Calling it by
        /// hand and then disposing therefore drops two references, because calling it does not
        /// clear swigCMemOwn.
        /// </summary>
        public void unreference() {
            ixdedorSWIGPINVOKE.ObjectRef_unreference__SWIG_1(swigCPtr);
        }

        public int getReferenceCount() {
            return ixdedorSWIGPINVOKE.ObjectRef_getReferenceCount(swigCPtr);
        }
    }
}
namespace ixdedor {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    /// <summary>
    /// Exposes a native vector of ObjectRef as a mutable, growable list. Indexing, sizing and range
    /// operations are carried out by native functions, and range errors come back as pending
    /// exceptions.
    /// </summary>
    public class ObjectRefVector :  CSBase , IDisposable, System.Collections.IEnumerable, 
    IEnumerable<ObjectRef>
     {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Adopts an existing native vector; GetRange and Repeat use this with ownership.
        /// </summary>
        public ObjectRefVector(global::System.IntPtr cPtr, bool cMemoryOwn) :  base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(ObjectRefVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~ObjectRefVector() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This follows the same release rules as ObjectRef.Dispose: it releases only when it owns
        /// the vector and the handle is non-zero, and the flag is cleared first.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch(System.AccessViolationException) {
                        }
                    }
                } else {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        ixdedorSWIGPINVOKE.delete_ObjectRefVector(swigCPtr);
                    }
                }
            }
        }

        /// <summary>
        /// Each element is cast to ObjectRef by foreach, so a foreign element throws
        /// InvalidCastException partway through. Elements are appended in enumeration order.
        /// </summary>
        public ObjectRefVector(System.Collections.ICollection c) : this() {
            if (c == null)
                throw new ArgumentNullException("c");
            foreach (ObjectRef element in c) {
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
        /// Get returns a non-owning wrapper from getitem. Set passes the value's handle to native
        /// code, and a null value becomes a zero handle.
        /// </summary>
        public ObjectRef this[int index]  {
            get {
                return getitem(index);
            }
            set {
                setitem(index, value);
            }
        }

        /// <summary>
        /// Setting rejects any value below the current Count. For example, Count 5 with value 3
        /// throws, while value 10 reserves 10. A negative value also throws, because an int
        /// compared with a uint is compared as long.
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

        /// <summary>
        /// The native size is unsigned and is cast to int.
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

        public void CopyTo(ObjectRef[] array)
        {
            // Copies the whole vector into array starting at array index 0.
            CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(ObjectRef[] array, int arrayIndex)
        {
            CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// For example, with Count 4, index 1 and count 3 copies elements 1 to 3, while index 1 and
        /// count 4 throws because 5 &gt; 4. Each element is fetched through getitemcopy, so every
        /// array slot holds an owning wrapper that releases its own native copy.
        /// </summary>
        public void CopyTo(int index, ObjectRef[] array, int arrayIndex, int count)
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
        /// All three GetEnumerator methods return the same enumerator type; foreach on a statically
        /// typed ObjectRefVector binds to the public one.
        /// </summary>
        IEnumerator<ObjectRef> global::System.Collections.Generic.IEnumerable<ObjectRef>.GetEnumerator() {
            return new ObjectRefVectorEnumerator(this);
        }

        IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new ObjectRefVectorEnumerator(this);
        }

        public ObjectRefVectorEnumerator GetEnumerator() {
            return new ObjectRefVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class ObjectRefVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<ObjectRef> {
            /// <summary>
            /// The vector being walked. Every step reads its Count and indexer.
            /// </summary>
            private ObjectRefVector collectionRef;
            /// <summary>
            /// -1 means MoveNext has not yet been called.
            /// </summary>
            private int currentIndex;
            /// <summary>
            /// Holds the element fetched by the last successful MoveNext, and null after a failed
            /// one.
            /// </summary>
            private object currentObject;
            /// <summary>
            /// The Count snapshot taken at creation. Any later change in size stops enumeration.
            /// </summary>
            private int currentSize;

            public ObjectRefVectorEnumerator(ObjectRefVector collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            // Type-safe iterator Current
            public ObjectRef Current {
                get {
                    // The checks run in order: not started, then past the end, then no current
                    // element.
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new InvalidOperationException("Collection modified.");
                    return (ObjectRef)currentObject;
                }
            }

            // Type-unsafe IEnumerator.Current
            object global::System.Collections.IEnumerator.Current {
                get {
                    return Current;
                }
            }

            /// <summary>
            /// Advances only while the next index is below the live Count and that Count still
            /// equals the snapshot. With 3 items, after three moves currentIndex is 2 and 3 &lt; 3
            /// fails. If an item is added, 4 ≠ 3 fails at once. A failed move returns false rather
            /// than throwing.
            /// </summary>
            public bool MoveNext() {
                int size = collectionRef.Count;
                bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
                if (moveOkay) {
                    currentIndex++;
                    // This goes through the indexer, so the current element is a non-owning
                    // wrapper.
                    currentObject = collectionRef[currentIndex];
                } else {
                    currentObject = null;
                }
                return moveOkay;
            }

            /// <summary>
            /// The position is cleared before the size check, so the enumerator is reset even when
            /// the check throws.
            /// </summary>
            public void Reset() {
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize) {
                    throw new InvalidOperationException("Collection modified.");
                }
            }

            /// <summary>
            /// No native resources are held, so this only clears the position.
            /// </summary>
            public void Dispose() {
                currentIndex = -1;
                currentObject = null;
            }
        }

        public void Clear() {
            ixdedorSWIGPINVOKE.ObjectRefVector_Clear(swigCPtr);
        }

        public void Add(ObjectRef x) {
            // A null x is passed as a zero handle; native errors are rethrown here.
            ixdedorSWIGPINVOKE.ObjectRefVector_Add(swigCPtr, ObjectRef.getCPtr(x));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This and the next two private helpers back Count and Capacity, which convert between
        /// uint and int.
        /// </summary>
        private uint size() {
            return ixdedorSWIGPINVOKE.ObjectRefVector_size(swigCPtr);
        }

        private uint capacity() {
            return ixdedorSWIGPINVOKE.ObjectRefVector_capacity(swigCPtr);
        }

        private void reserve(uint n) {
            ixdedorSWIGPINVOKE.ObjectRefVector_reserve(swigCPtr, n);
        }

        public ObjectRefVector() : this(ixdedorSWIGPINVOKE.new_ObjectRefVector__SWIG_0(), true) {
        }

        /// <summary>
        /// Native copy of other; a null other becomes a zero handle.
        /// </summary>
        public ObjectRefVector(ObjectRefVector other) : this(ixdedorSWIGPINVOKE.new_ObjectRefVector__SWIG_1(ObjectRefVector.getCPtr(other)), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Errors from the native constructor are thrown after the owning wrapper exists.
        /// </summary>
        public ObjectRefVector(int capacity) : this(ixdedorSWIGPINVOKE.new_ObjectRefVector__SWIG_2(capacity), true) {
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wrapped with ownership, so the caller's wrapper releases its own copy. CopyTo relies on
        /// this.
        /// </summary>
        private ObjectRef getitemcopy(int index) {
            ObjectRef ret = new ObjectRef(ixdedorSWIGPINVOKE.ObjectRefVector_getitemcopy(swigCPtr, index), true);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private ObjectRef getitem(int index) {
            // Wrapped without ownership, so disposing the result leaves the vector's element
            // untouched.
            ObjectRef ret = new ObjectRef(ixdedorSWIGPINVOKE.ObjectRefVector_getitem(swigCPtr, index), false);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void setitem(int index, ObjectRef val) {
            // Index checks happen on the native side and are reported as pending exceptions.
            ixdedorSWIGPINVOKE.ObjectRefVector_setitem(swigCPtr, index, ObjectRef.getCPtr(val));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(ObjectRefVector values) {
            // A null values is passed as a zero handle, and the native side decides the outcome.
            ixdedorSWIGPINVOKE.ObjectRefVector_AddRange(swigCPtr, ObjectRefVector.getCPtr(values));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ObjectRefVector GetRange(int index, int count) {
            // Invalid index and count pairs are reported by native code and thrown below, after
            // the result wrapper has been built.
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRefVector_GetRange(swigCPtr, index, count);
            // The new vector is wrapped with ownership, so its native memory is released
            // when the wrapper is disposed.
            ObjectRefVector ret = (cPtr == IntPtr.Zero) ? null : new ObjectRefVector(cPtr, true);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, ObjectRef x) {
            // Insert, InsertRange, RemoveAt and RemoveRange all use native range checks that
            // surface as pending exceptions.
            ixdedorSWIGPINVOKE.ObjectRefVector_Insert(swigCPtr, index, ObjectRef.getCPtr(x));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, ObjectRefVector values) {
            ixdedorSWIGPINVOKE.ObjectRefVector_InsertRange(swigCPtr, index, ObjectRefVector.getCPtr(values));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
            ixdedorSWIGPINVOKE.ObjectRefVector_RemoveAt(swigCPtr, index);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
            ixdedorSWIGPINVOKE.ObjectRefVector_RemoveRange(swigCPtr, index, count);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public static ObjectRefVector Repeat(ObjectRef value, int count) {
            // A null value is passed as a zero handle, so every repeated slot receives that
            // handle.
            IntPtr cPtr = ixdedorSWIGPINVOKE.ObjectRefVector_Repeat(ObjectRef.getCPtr(value), count);
            // As with GetRange, the result owns its native vector; a zero pointer from
            // native code gives null.
            ObjectRefVector ret = (cPtr == IntPtr.Zero) ? null : new ObjectRefVector(cPtr, true);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse() {
            // The whole-vector reverse has no error check; the ranged overload below does.
            ixdedorSWIGPINVOKE.ObjectRefVector_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count) {
            ixdedorSWIGPINVOKE.ObjectRefVector_Reverse__SWIG_1(swigCPtr, index, count);
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, ObjectRefVector values) {
            // This overwrites elements starting at index with those from values, and native code
            // checks the range.
            ixdedorSWIGPINVOKE.ObjectRefVector_SetRange(swigCPtr, index, ObjectRefVector.getCPtr(values));
            if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}

/*
 * Wraps a native sequence of ContactMaterialRef values so managed code can use it like a list.
 * Each operation passes the native handle in swigCPtr to an ixdedorSDKSWIGPINVOKE entry point, and
 * most index-based or mutating calls then rethrow any exception the native side left pending.
 * Dispose and the finalizer release the native storage at most once, guarded by swigCMemOwn. The
 * nested enumerator reads elements through the indexer and compares Count against the size it
 * captured at the start, so it can detect additions or removals.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace ixdedorSDK {
  public class ContactMaterialRefSet : ixdedor.CSBase, IDisposable, IEnumerable, IEnumerable<ixdedor.ContactMaterialRef> {
    /// <summary>
    /// The native pointer is held in a HandleRef so that this wrapper stays reachable until each
    /// P/Invoke call that uses it returns.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for releasing the native set. It is cleared before
    /// the release, so a second Dispose does nothing.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer. With cMemoryOwn false the result is a view that never
    /// frees the native set.
    /// </summary>
    public ContactMaterialRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null object maps to a zero handle, which is how a null argument reaches the native
    /// functions.
    /// </summary>
    public static HandleRef getCPtr(ContactMaterialRefSet obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces the native pointer without changing swigCMemOwn.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~ContactMaterialRefSet() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs under a lock so that an explicit Dispose and finalization cannot both release the set.
    /// Both branches clear swigCMemOwn before releasing; with no ownership or a zero handle,
    /// nothing is freed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // When isReferencedClass() reports true, the object is released through unreference()
        // instead of delete. An AccessViolationException from that call is swallowed, and the
        // method returns without reaching the delete branch.
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) { }
          }
          return;
        }
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSDKSWIGPINVOKE.delete_ContactMaterialRefSet(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Starts from an empty owned native set created by this(), then appends the elements in
    /// enumeration order. An element that is not a ContactMaterialRef throws InvalidCastException
    /// from the foreach cast, and the elements before it stay added.
    /// </summary>
    public ContactMaterialRefSet(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (ixdedor.ContactMaterialRef element in c) {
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

    public ixdedor.ContactMaterialRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Queries the native size on every read; nothing is cached on the managed side.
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

    public void CopyTo(ixdedor.ContactMaterialRef[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ixdedor.ContactMaterialRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before copying, so a failing call writes nothing into the array.
    /// Example: with Count 5, index 3 and count 3, index+count is 6, which exceeds 5, so an
    /// ArgumentException is thrown. Elements come from getitemcopy, so each array entry owns its
    /// own native copy instead of viewing the set's storage.
    /// </summary>
    public void CopyTo(int index, ixdedor.ContactMaterialRef[] array, int arrayIndex, int count)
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

    IEnumerator<ixdedor.ContactMaterialRef> IEnumerable<ixdedor.ContactMaterialRef>.GetEnumerator() {
      return new ContactMaterialRefSetEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ContactMaterialRefSetEnumerator(this);
    }

    public ContactMaterialRefSetEnumerator GetEnumerator() {
      return new ContactMaterialRefSetEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ContactMaterialRefSetEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ixdedor.ContactMaterialRef> {
      /// <summary>
      /// The enumerator reads the live set on every step rather than a snapshot, so changes made
      /// during enumeration are visible to it.
      /// </summary>
      private ContactMaterialRefSet collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the element fetched by the last successful MoveNext. It is null before the first
      /// move, after a failed MoveNext, and after Reset or Dispose, and Current treats null as a
      /// modification.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// The size at construction, used as the reference point for every modification check.
      /// </summary>
      private int currentSize;

      public ContactMaterialRefSetEnumerator(ContactMaterialRefSet collection) {
        collectionRef = collection;
        // A value of -1 means the enumerator is positioned before the first element.
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ixdedor.ContactMaterialRef Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ixdedor.ContactMaterialRef)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while a next index exists and the size is unchanged. Example: in a 3-element
      /// set at index 0 it moves to 1; if an Add had made Count 4, moveOkay would be false and
      /// currentObject would be cleared. Each element is read through the indexer, so Current is a
      /// non-owning wrapper over the native element.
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
      /// Rewinds before checking the size, so even when it throws, the enumerator is left at the
      /// start.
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
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_Clear(swigCPtr);
    }

    /// <summary>
    /// Passes the native pointer of x; a null x arrives as a zero pointer.
    /// </summary>
    public void Add(ixdedor.ContactMaterialRef x) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_Add(swigCPtr, ixdedor.ContactMaterialRef.getCPtr(x));
      // Any exception the native call left pending is retrieved and rethrown here as a managed
      // exception.
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_size(swigCPtr);
      return ret;
    }

    private void reserve(uint n) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_reserve(swigCPtr, n);
    }

    /// <summary>
    /// Creates and owns a new empty native set.
    /// </summary>
    public ContactMaterialRefSet() : this(ixdedorSDKSWIGPINVOKE.new_ContactMaterialRefSet__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a new native set from other's native pointer, and this wrapper owns the result.
    /// </summary>
    public ContactMaterialRefSet(ContactMaterialRefSet other) : this(ixdedorSDKSWIGPINVOKE.new_ContactMaterialRefSet__SWIG_1(ContactMaterialRefSet.getCPtr(other)), true) {
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ContactMaterialRefSet(int capacity) : this(ixdedorSDKSWIGPINVOKE.new_ContactMaterialRefSet__SWIG_2(capacity), true) {
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the element with ownership, so the returned object releases its own copy when it is
    /// disposed.
    /// </summary>
    private ixdedor.ContactMaterialRef getitemcopy(int index) {
      ixdedor.ContactMaterialRef ret = new ixdedor.ContactMaterialRef(ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_getitemcopy(swigCPtr, index), true);
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the element without ownership, so the result refers to storage held by the set and
    /// never frees it.
    /// </summary>
    private ixdedor.ContactMaterialRef getitem(int index) {
      ixdedor.ContactMaterialRef ret = new ixdedor.ContactMaterialRef(ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_getitem(swigCPtr, index), false);
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ixdedor.ContactMaterialRef val) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_setitem(swigCPtr, index, ixdedor.ContactMaterialRef.getCPtr(val));
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Insert(int arg0, ixdedor.ContactMaterialRef x) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_Insert(swigCPtr, arg0, ixdedor.ContactMaterialRef.getCPtr(x));
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_RemoveAt(swigCPtr, index);
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_Reverse__SWIG_1(swigCPtr, index, count);
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites elements starting at index with those of values, which is passed by its native
    /// pointer.
    /// </summary>
    public void SetRange(int index, ContactMaterialRefSet values) {
      ixdedorSDKSWIGPINVOKE.ContactMaterialRefSet_SetRange(swigCPtr, index, ContactMaterialRefSet.getCPtr(values));
      if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

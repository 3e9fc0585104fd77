/*
 * Wraps a native byte allocator whose instances hand out raw IntPtr buffers. It also exposes
 * static entry points and static flags that call native functions without any instance. Instance
 * methods pass swigCPtr on every call. Whether this wrapper releases the native object depends on
 * swigCMemOwn, which the constructor sets. Release happens at most once, from Dispose() or the
 * finalizer, and either calls unreference() or delete_ByteAllocator depending on
 * isReferencedClass().
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class ByteAllocator : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so any later Dispose finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public ByteAllocator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public
  static HandleRef getCPtr(ByteAllocator obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false. Dispose() passes true and then suppresses finalization, so the
  /// finalizer does not run again afterwards.
  /// </summary>
  ~ByteAllocator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes the flag check and the flag clear a single step for callers locking this
  /// object. This keeps two Dispose calls from both reaching the native release. An
  /// AccessViolationException from unreference() is swallowed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference() ; } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ByteAllocator(swigCPtr);
        }
      }
    }
  }

  public ByteAllocator(string name) : this(ixdedorSWIGPINVOKE.new_ByteAllocator__SWIG_0(name), true) {
  }

  public ByteAllocator() : this(ixdedorSWIGPINVOKE.new_ByteAllocator__SWIG_1(), true) {
  }

  /// <summary>
  /// Copying gives an owning wrapper. Any exception the native copy queued is rethrown only after
  /// the wrapper has been built.
  /// </summary>
  public ByteAllocator(ByteAllocator other) : this(ixdedorSWIGPINVOKE.new_ByteAllocator__SWIG_2(ixdedor.ByteAllocator.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteAllocator Assign(ByteAllocator other) {
    // The returned wrapper is built with false, so disposing it never releases the native object
    // it points to.
    ByteAllocator ret = new ByteAllocator(ixdedorSWIGPINVOKE.ByteAllocator_Assign(swigCPtr, ixdedor.ByteAllocator.getCPtr(other)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    return ixdedorSWIGPINVOKE.ByteAllocator_getName(swigCPtr);
  }

  /// <summary>
  /// The returned IntPtr is raw native memory. This wrapper keeps no record of it, so the caller
  /// hands it back through deallocateBytes.
  /// </summary>
  public IntPtr allocateBytes(uint numBytes, uint alignment) {
    return ixdedorSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_0(swigCPtr, numBytes, alignment);
  }

  public IntPtr allocateBytes(uint numBytes) {
    return ixdedorSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_1(swigCPtr, numBytes);
  }

  public void deallocateBytes(IntPtr buffer, uint numBytes) {
    ixdedorSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_0(swigCPtr, buffer, numBytes);
  }

  public void deallocateBytes(IntPtr buffer) {
    ixdedorSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_1(swigCPtr, buffer);
  }

  /// <summary>
  /// A null container is passed as a zero handle through Container.getCPtr.
  /// </summary>
  public void setContainer(Container arg0) {
    ixdedorSWIGPINVOKE.ByteAllocator_setContainer(swigCPtr, Container.getCPtr(arg0));
  }

  public static IntPtr standaloneAllocateBytes(uint numBytes, uint alignment) {
    return ixdedorSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_0(numBytes, alignment);
  }

  public static IntPtr standaloneAllocateBytes(uint numBytes) {
    return ixdedorSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_1(numBytes);
  }

  public static void standaloneDeallocateTypes(IntPtr buffer) {
    ixdedorSWIGPINVOKE.ByteAllocator_standaloneDeallocateTypes(buffer);
  }

  /// <summary>
  /// This and the two pattern properties read or write native state on every access. No managed
  /// copy is cached.
  /// </summary>
  public static bool initMemoryFlag {
    set {
      ixdedorSWIGPINVOKE.ByteAllocator_initMemoryFlag_set(value);
    } 
    get {
      bool ret = ixdedorSWIGPINVOKE.ByteAllocator_initMemoryFlag_get();
      return ret;
    } 
  }

  public static uint allocatedMemoryPattern {
    set {
      ixdedorSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = ixdedorSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_get();
      return ret;
    } 
  }

  public static uint deallocatedMemoryPattern {
    set {
      ixdedorSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = ixdedorSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_get();
      return ret;
    } 
  }

  /// <summary>
  /// data, numBytes and pattern go unchanged to native code, which writes into the buffer at data.
  /// </summary>
  public static void initMemory(IntPtr data, uint numBytes, uint pattern) {
    ixdedorSWIGPINVOKE.ByteAllocator_initMemory(data, numBytes, pattern);
  }

}

}

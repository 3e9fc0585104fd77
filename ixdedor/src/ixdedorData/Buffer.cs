/*
 * Exposes a native typed buffer to managed code. Its operations cover sizing and reservation,
 * committing elements, raw element and back-buffer pointers, cloning and copying, and links to
 * related buffers, attributes and default values. Every member forwards to the P/Invoke layer,
 * with the instance members passing this wrapper's handle. The calls that take ranges, index lists
 * or callbacks check for a pending native exception afterwards and rethrow it. Buffers, arrays,
 * attributes and values returned here are wrapped with ownership false. The three static
 * properties pass no handle, so they are not tied to any one buffer.
 */
namespace ixdedorData {

using System;
using System.Runtime.InteropServices;

public class Buffer : ixdedor.Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Component receives the upcast pointer and this class keeps the Buffer pointer. Both
  /// refer to the same native object.
  /// </summary>
  public Buffer(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDataSWIGPINVOKE.Buffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorDataSWIGPINVOKE.Buffer_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
                                                        unreference();
                                                    } catch (System.AccessViolationException) {
                                                    }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // A buffer that is not reference-counted cannot be deleted through the wrapper. An
          // owning wrapper throws here, and the throw skips base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// No handle is passed, so this value is a native-wide setting. A set here is seen through every
  /// Buffer, not just one.
  /// </summary>
  public static double CAPACITY_MULTIPLIER {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_set(value);
    } 
    get {
      return ixdedorDataSWIGPINVOKE.Buffer_CAPACITY_MULTIPLIER_get();
    } 
  }

  public static ulong MIN_BUFFER_CAPACITY {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_set(value);
    } 
    get {
      return ixdedorDataSWIGPINVOKE.Buffer_MIN_BUFFER_CAPACITY_get();
    } 
  }

  public static ulong ALIGNMENT {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_ALIGNMENT_set(value);
    } 
    get {
      return ixdedorDataSWIGPINVOKE.Buffer_ALIGNMENT_get();
    } 
  }

  /// <summary>
  /// A get wraps the native field's address without ownership. A set passes the given wrapper's
  /// pointer to the native setter.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t sizeParameter {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_sizeParameter_set(swigCPtr, SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_sizeParameter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t capacityParameter {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_capacityParameter_set(swigCPtr, SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_capacityParameter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t reallocationEvent {
    set {
      ixdedorDataSWIGPINVOKE.Buffer_reallocationEvent_set(swigCPtr, SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_reallocationEvent_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t(cPtr, false);
    } 
  }

  public Type getType() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getType__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Type(cPtr, false);
  }

  public AbstractArray getArray() {
    // The result is wrapped without ownership and without a zero-pointer check, so a wrapper
    // object always comes back.
    return new AbstractArray(ixdedorDataSWIGPINVOKE.Buffer_getArray__SWIG_2(swigCPtr), false);
  }

  public uint size() {
    return ixdedorDataSWIGPINVOKE.Buffer_size(swigCPtr);
  }

  public uint capacity() {
    return ixdedorDataSWIGPINVOKE.Buffer_capacity(swigCPtr);
  }

  public bool empty() {
    return ixdedorDataSWIGPINVOKE.Buffer_empty(swigCPtr);
  }

  public void resize(uint size, bool initializeElements) {
    ixdedorDataSWIGPINVOKE.Buffer_resize__SWIG_0(swigCPtr, size, initializeElements);
  }

  /// <summary>
  /// This overload calls a separate native entry point rather than passing a value for
  /// initializeElements, so its behaviour is decided natively.
  /// </summary>
  public void resize(uint size) {
    ixdedorDataSWIGPINVOKE.Buffer_resize__SWIG_1(swigCPtr, size);
  }

  public void presize(uint size, uint initialSize) {
    ixdedorDataSWIGPINVOKE.Buffer_presize(swigCPtr, size, initialSize);
  }

  public void clear() {
    ixdedorDataSWIGPINVOKE.Buffer_clear(swigCPtr);
  }

  public void reserve(uint size) {
    ixdedorDataSWIGPINVOKE.Buffer_reserve(swigCPtr, size);
  }

  /// <summary>
  /// The revision is 64-bit, unlike the 32-bit sizes and indices used elsewhere in this class.
  /// </summary>
  public ulong getRevision() {
    return ixdedorDataSWIGPINVOKE.Buffer_getRevision(swigCPtr);
  }

  public void initialize(SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t range) {
    ixdedorDataSWIGPINVOKE.Buffer_initialize(swigCPtr, SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t.getCPtr(range));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three commit overloads take nothing, one index or an index list. Only the index-list form
  /// checks for and rethrows a pending native exception.
  /// </summary>
  public void commit() {
    ixdedorDataSWIGPINVOKE.Buffer_commit__SWIG_0(swigCPtr);
  }

  public void commit(uint index) {
    ixdedorDataSWIGPINVOKE.Buffer_commit__SWIG_1(swigCPtr, index);
  }

  public void commit(SWIGTYPE_p_ixdedorData__IndexArray indexList) {
    ixdedorDataSWIGPINVOKE.Buffer_commit__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(indexList));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw native address of one element. No range check is made on index here, and the
  /// pointer is not tracked.
  /// </summary>
  public IntPtr getElement(uint index) {
    return ixdedorDataSWIGPINVOKE.Buffer_getElement__SWIG_2(swigCPtr, index);
  }

  /// <summary>
  /// Pointers from kernelOverflowReallocation and allocateBackBuffer are neither wrapped nor
  /// tracked by this class. deleteOverflowBuffer and swapBackBuffer take raw pointers of the same
  /// IntPtr form.
  /// </summary>
  public IntPtr kernelOverflowReallocation(uint size) {
    return ixdedorDataSWIGPINVOKE.Buffer_kernelOverflowReallocation(swigCPtr, size);
  }

  public void deleteOverflowBuffer(IntPtr buffer, uint numElements) {
    ixdedorDataSWIGPINVOKE.Buffer_deleteOverflowBuffer(swigCPtr, buffer, numElements);
  }

  public IntPtr allocateBackBuffer() {
    return ixdedorDataSWIGPINVOKE.Buffer_allocateBackBuffer(swigCPtr);
  }

  public void swapBackBuffer(IntPtr backBuffer) {
    ixdedorDataSWIGPINVOKE.Buffer_swapBackBuffer(swigCPtr, backBuffer);
  }

  public uint getElementArraySize() {
    return ixdedorDataSWIGPINVOKE.Buffer_getElementArraySize(swigCPtr);
  }

  /// <summary>
  /// Each clone wraps the native result with ownership false, so this wrapper does not own the
  /// copy. A zero pointer yields null.
  /// </summary>
  public Buffer clone() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_clone__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public Buffer clone(SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t range) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_clone__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t.getCPtr(range));
    // The wrapper is built before the pending-exception check. On a native error it is discarded
    // and the exception propagates instead.
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Buffer clone(SWIGTYPE_p_ixdedorData__IndexArray indices) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_clone__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(indices));
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload accepts a managed UInt32Vector of indices instead of the native index-array
  /// type.
  /// </summary>
  public Buffer clone(ixdedor.UInt32Vector indices) {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_clone__SWIG_3(swigCPtr, ixdedor.UInt32Vector.getCPtr(indices));
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static copies take both buffers explicitly. Getting the handles through Buffer.getCPtr
  /// means a null buffer reaches native code as a zero pointer.
  /// </summary>
  public static void copy(Buffer target, Buffer source) {
    ixdedorDataSWIGPINVOKE.Buffer_copy__SWIG_0(Buffer.getCPtr(target), Buffer.getCPtr(source));
  }

  /// <summary>
  /// Both offsets and the element count pass through unchecked. For example, target offset 4,
  /// source offset 0 and count 3 reach the native copy exactly as given.
  /// </summary>
  public static void copy(Buffer target, uint targetOffset, Buffer source, uint sourceOffset, uint numElements) {
    ixdedorDataSWIGPINVOKE.Buffer_copy__SWIG_1(Buffer.getCPtr(target), targetOffset, Buffer.getCPtr(source), sourceOffset, numElements);
  }

  /// <summary>
  /// Gather and scatter take the same argument order, target then source then indices. Only the
  /// native routine differs.
  /// </summary>
  public static void copyGather(Buffer target, Buffer source, SWIGTYPE_p_ixdedorData__IndexArray indices) {
    ixdedorDataSWIGPINVOKE.Buffer_copyGather(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(indices));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void copyScatter(Buffer target, Buffer source, SWIGTYPE_p_ixdedorData__IndexArray indices) {
    ixdedorDataSWIGPINVOKE.Buffer_copyScatter(Buffer.getCPtr(target), Buffer.getCPtr(source), SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(indices));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print() {
    ixdedorDataSWIGPINVOKE.Buffer_print__SWIG_0(swigCPtr);
  }

  public void print(SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t range) {
    ixdedorDataSWIGPINVOKE.Buffer_print__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t.getCPtr(range));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Attribute getAttribute() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getAttribute__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Attribute(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__GlobalResultBuffer getGlobalResult() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getGlobalResult__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__GlobalResultBuffer(cPtr, false);
  }

  /// <summary>
  /// Both global-order getters map a zero pointer to null and wrap without ownership. They differ
  /// only in the native function called.
  /// </summary>
  public Buffer getGlobalOrderBuffer() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getGlobalOrderBuffer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public Buffer getOrCreateGlobalOrderBuffer() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getOrCreateGlobalOrderBuffer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public Buffer getElementBuffer() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getElementBuffer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public void setElementBuffer(Buffer buffer) {
    ixdedorDataSWIGPINVOKE.Buffer_setElementBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void setDefaultValue(Value value) {
    ixdedorDataSWIGPINVOKE.Buffer_setDefaultValue(swigCPtr, Value.getCPtr(value));
  }

  public Value getDefaultValue() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getDefaultValue__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Value(cPtr, false);
  }

  /// <summary>
  /// The callback wrapper's pointer is handed to native code, and any pending exception from
  /// registering it is rethrown here.
  /// </summary>
  public void setElementInitializer(SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t callback) {
    ixdedorDataSWIGPINVOKE.Buffer_setElementInitializer(swigCPtr, SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t.getCPtr(callback));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElementDestructor(SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t callback) {
    ixdedorDataSWIGPINVOKE.Buffer_setElementDestructor(swigCPtr, SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t.getCPtr(callback));
    if (ixdedorDataSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer getOriginalBuffer() {
    IntPtr cPtr = ixdedorDataSWIGPINVOKE.Buffer_getOriginalBuffer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
  }

  public void registerSharedContainer(ixdedor.Container container) {
    ixdedorDataSWIGPINVOKE.Buffer_registerSharedContainer(swigCPtr, ixdedor.Container.getCPtr(container));
  }

  public void unregisterSharedContainer(ixdedor.Container container) {
    ixdedorDataSWIGPINVOKE.Buffer_unregisterSharedContainer(swigCPtr, ixdedor.Container.getCPtr(container));
  }

  /// <summary>
  /// Takes the same 64-bit type that getRevision returns.
  /// </summary>
  public void setRevision(ulong revision) {
    ixdedorDataSWIGPINVOKE.Buffer_setRevision(swigCPtr, revision);
  }

}

}

// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorWire module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {

/// <summary>
/// Pooled wrapper for the ixdedorWire module with the common members: a HandleRef, an ownership
/// flag, lock-protected disposal, pointer rebinding and a per-type pool.
/// </summary>
public class ShapeCurvature : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Records cMemoryOwn and the address only; a zero cPtr produces a wrapper that behaves like a
  /// disposed one.
  /// </summary>
  public ShapeCurvature(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ShapeCurvature obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ShapeCurvature() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locks on the instance, clears ownership only when it was set and the address was non-zero, and
  /// always zeroes the handle, so a repeated call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ShapeCurvature> GetObjectPool() { return global::ixdedor.ObjectPool<ShapeCurvature>.Instance; }
}

/// <summary>
/// Pooled wrapper with the common members; it exposes no tension values itself.
/// </summary>
public class WireSegmentTensionData : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public WireSegmentTensionData(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Null-safe static accessor: null maps to a zero handle, so callers need no null check before a
  /// native call.
  /// </summary>
  public static HandleRef getCPtr(WireSegmentTensionData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WireSegmentTensionData() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Virtual, so ReconfigurePooledObject picks up any subclass override when it rebinds the
  /// address.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WireSegmentTensionData> GetObjectPool() { return global::ixdedor.ObjectPool<WireSegmentTensionData>.Instance; }
}

/// <summary>
/// Opaque wrapper of a raw address with no ownership and no disposal.
/// </summary>
public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;
  /// <summary>
  /// futureUse is ignored; only the address is stored.
  /// </summary>
  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected parameterless form gives subclasses a zero handle with no wrapper object.
  /// </summary>
  protected SWIGTYPE_p_bool() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_bool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper with the common members.
/// </summary>
public class ShapeContactNode : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Passes false to CSBase and keeps its own ownership flag from cMemoryOwn.
  /// </summary>
  public ShapeContactNode(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ShapeContactNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ShapeContactNode() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Rebinds a recycled instance: ownership first, then the address through the virtual hook.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ShapeContactNode> GetObjectPool() { return global::ixdedor.ObjectPool<ShapeContactNode>.Instance; }
}

/// <summary>
/// Opaque, non-owning address wrapper; there is no Dispose, so nothing here ever releases the
/// native object.
/// </summary>
public class SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper with the standard three SWIGTYPE members.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireHandler {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireHandler(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireHandler() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns a zero handle for null; otherwise it returns the address given at construction, which
  /// never changes afterwards.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireHandler obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ShapeContactEdge {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ShapeContactEdge(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ShapeContactEdge() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ShapeContactEdge obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper for a native vector object, with the common members.
/// </summary>
public class WirePtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public WirePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(WirePtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WirePtrVector() { Dispose(false); }
  /// <summary>
  /// Finalization is suppressed after the reset, so an explicitly disposed wrapper is not reset a
  /// second time by the finalizer.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WirePtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<WirePtrVector>.Instance; }
}

/// <summary>
/// Opaque, non-owning address wrapper; even though its name ends in Type, it holds an address, not
/// an enum value.
/// </summary>
public class SWIGTYPE_p_WireContactControllerType {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_WireContactControllerType(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_WireContactControllerType() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_WireContactControllerType obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper with the common members.
/// </summary>
public class HighResolutionRange : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Constructing the wrapper allocates nothing native; it stores the given address and ownership
  /// flag.
  /// </summary>
  public HighResolutionRange(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HighResolutionRange obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~HighResolutionRange() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<HighResolutionRange> GetObjectPool() { return global::ixdedor.ObjectPool<HighResolutionRange>.Instance; }
}

/// <summary>
/// Pooled wrapper with the common members and no parameter accessors here.
/// </summary>
public class WireParameterController : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public WireParameterController(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(WireParameterController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WireParameterController() { Dispose(false); }
  /// <summary>
  /// Dispose(true) runs before SuppressFinalize, so an exception thrown by the reset keeps the
  /// finalizer in place.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WireParameterController> GetObjectPool() { return global::ixdedor.ObjectPool<WireParameterController>.Instance; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireContactController {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireContactController(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireContactController() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireContactController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque address wrapper. Since no SWIGTYPE class can be rebound, the iterator position it refers
/// to stays fixed for the wrapper's lifetime.
/// </summary>
public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t__const_iterator obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper for a native container.
/// </summary>
public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedorWire__Wire_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandlerFactory obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper with the common members and no coordinate accessors here.
/// </summary>
public class CylindricalCoordinateRPY : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public CylindricalCoordinateRPY(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A null wrapper maps to a zero handle that native code receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(CylindricalCoordinateRPY obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~CylindricalCoordinateRPY() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Overwrites both fields, so after ReconfigurePooledObject(p, true) the wrapper refers to p and
  /// owns it, whatever it held before.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<CylindricalCoordinateRPY> GetObjectPool() { return global::ixdedor.ObjectPool<CylindricalCoordinateRPY>.Instance; }
}

/// <summary>
/// Opaque, non-owning address wrapper for a native container.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WirePropertyController {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WirePropertyController(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WirePropertyController() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WirePropertyController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireParallelCallbacksHandler obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper for a native container of pairs.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__SymmetricPairT_ixdedor__observer_ptrT_ixdedorWire__Wire_t_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper for a native hash container.
/// </summary>
public class SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__HashVectorT_unsigned_int_ixdedor__observer_ptrT_ixdedorWire__Wire_t_ixdedor__HashFnT_unsigned_int_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque address wrapper; it performs no locking itself and only carries the address to native
/// calls.
/// </summary>
public class SWIGTYPE_p_ixdedor__ReentrantMutex {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__ReentrantMutex(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ReentrantMutex() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ReentrantMutex obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper for a native pair.
/// </summary>
public class SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireOldContactController {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireOldContactController(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireOldContactController() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireOldContactController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireShapeContactController {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireShapeContactController(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireShapeContactController() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireShapeContactController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedorWire__WireImpactController {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorWire__WireImpactController(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorWire__WireImpactController() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorWire__WireImpactController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque address wrapper with no ownership or disposal; getCPtr maps null to a zero handle, like
/// every SWIGTYPE class here.
/// </summary>
public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_int() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_int obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

}

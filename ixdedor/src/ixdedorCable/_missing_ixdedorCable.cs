// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorCable module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorCable {

/// <summary>
/// Wraps a native object by pointer. The constructor records the pointer and an ownership flag,
/// getCPtr hands the pointer to interop callers, and Dispose drops both. ReconfigurePooledObject
/// re-aims the same wrapper at another pointer, so an instance from the type's object pool can be
/// used again.
/// </summary>
public class CableSegment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while the
  /// HandleRef is being passed to a platform invoke call. Dispose replaces it with a handle that
  /// holds no wrapper and IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper was given ownership of the native object. The constructor and
  /// ReconfigurePooledObject set it, and Dispose clears it only while the pointer is nonzero.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Passes false to the CSBase constructor. The pointer is taken as given with no check, so
  /// passing IntPtr.Zero gives a wrapper whose getCPtr already returns a zero handle.
  /// </summary>
  public CableSegment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Static so that it accepts null: a null wrapper maps to a zero HandleRef, so callers can pass
  /// "no object" to native code without a separate branch.
  /// </summary>
  public static HandleRef getCPtr(CableSegment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose suppresses finalization. It
  /// takes the same path with disposing set to false.
  /// </summary>
  ~CableSegment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Under lock(this), an owned, nonzero pointer loses its ownership flag, and then the handle is
  /// zeroed in every case. Calling it twice is harmless, because the second call finds the flag
  /// already false and only stores the zero handle again.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Replaces the pointer without changing swigCMemOwn. Because it is virtual, a subclass may
  /// override it, and ReconfigurePooledObject goes through it.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Sets ownership first and then the pointer through the virtual method, so an override of
  /// ReconfigureSwigPointer already sees the new ownership value. A disposed wrapper becomes usable
  /// again this way.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns ObjectPool&lt;CableSegment&gt;.Instance; the type argument selects which generic pool
  /// is reached.
  /// </summary>
  public static global::ixdedor.ObjectPool<CableSegment> GetObjectPool() { return global::ixdedor.ObjectPool<CableSegment>.Instance; }
}

/// <summary>
/// Same members and behaviour as CableSegment: an ownership flag, a HandleRef, a Dispose that can
/// be called repeatedly, and pointer rebinding for reuse from
/// ObjectPool&lt;RouteInitializationReport&gt;.
/// </summary>
public class RouteInitializationReport : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RouteInitializationReport(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RouteInitializationReport obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RouteInitializationReport() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RouteInitializationReport> GetObjectPool() { return global::ixdedor.ObjectPool<RouteInitializationReport>.Instance; }
}

/// <summary>
/// Declares no named values, so its only built-in value is the default 0. Other integers can still
/// be cast to it and are carried unchanged.
/// </summary>
public enum Direction { }

/// <summary>
/// Same wrapper shape. Dispose leaves the flag false, so a RoutingNode taken back out of its pool
/// owns its native object only if ReconfigurePooledObject is called with own set to true.
/// </summary>
public class RoutingNode : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RoutingNode(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RoutingNode obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RoutingNode() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RoutingNode> GetObjectPool() { return global::ixdedor.ObjectPool<RoutingNode>.Instance; }
}

/// <summary>
/// Carries only a pointer and an ownership flag; it exposes no element access or count.
/// </summary>
public class CablePtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public CablePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(CablePtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~CablePtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<CablePtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<CablePtrVector>.Instance; }
}

/// <summary>
/// Same wrapper pattern. The constructor trusts cMemoryOwn as given, so two wrappers built over one
/// pointer can both report ownership, and disposing one does not clear the other's flag.
/// </summary>
public class HomogeneousSegmentsRoute : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HomogeneousSegmentsRoute(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(HomogeneousSegmentsRoute obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~HomogeneousSegmentsRoute() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<HomogeneousSegmentsRoute> GetObjectPool() { return global::ixdedor.ObjectPool<HomogeneousSegmentsRoute>.Instance; }
}

/// <summary>
/// Same wrapper pattern. A finalized SegmentAttachment runs Dispose(false), which zeroes only its
/// own handle and leaves other wrappers over the same pointer unchanged.
/// </summary>
public class SegmentAttachment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SegmentAttachment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(SegmentAttachment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~SegmentAttachment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<SegmentAttachment> GetObjectPool() { return global::ixdedor.ObjectPool<SegmentAttachment>.Instance; }
}

/// <summary>
/// Same wrapper pattern. Once disposed, its getCPtr returns a zero handle exactly as for a null
/// wrapper, so callers see no difference between the two.
/// </summary>
public class SegmentAttachmentRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SegmentAttachmentRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(SegmentAttachmentRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~SegmentAttachmentRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<SegmentAttachmentRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<SegmentAttachmentRefVector>.Instance; }
}

}

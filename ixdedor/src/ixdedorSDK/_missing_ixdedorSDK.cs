// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorSDK module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

/// <summary>
/// Wraps one native object by its raw address and follows the pooled-wrapper pattern that every
/// CSBase class in this namespace repeats, so a change to these members usually has to be copied
/// into each sibling class.
/// </summary>
public class RealStatisticsListenerData : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// Pairs the native address with this wrapper; when a HandleRef is passed to a platform-invoke
  /// call, the wrapper cannot be collected or finalized until that call returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper holds ownership of the native object. Only the constructor and
  /// ReconfigurePooledObject set it, and only Dispose(bool) clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores cMemoryOwn before building the handle. A zero cPtr is accepted, and the resulting
  /// wrapper then yields a zero handle from getCPtr, just as a disposed one does.
  /// </summary>
  public RealStatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Static, so it works on a null reference: a null wrapper maps to a zero handle with no wrapper
  /// object, which lets callers forward an absent object as a null native pointer instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(RealStatisticsListenerData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. It
  /// passes false and reaches the same lock-protected reset as explicit disposal.
  /// </summary>
  ~RealStatisticsListenerData() { Dispose(false); }
  /// <summary>
  /// Finalization is suppressed only after Dispose(true) has returned, so an exception during the
  /// reset still leaves the finalizer registered.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locking on this serializes an explicit Dispose against a concurrent call. The ownership flag
  /// is cleared only when it was set and the handle was non-zero, and the handle is reset to zero
  /// in every case. A second call therefore finds nothing owned and changes nothing. The disposing
  /// argument is not read, so both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Replaces only the handle and leaves swigCMemOwn untouched. Because it is virtual,
  /// ReconfigurePooledObject reaches any subclass override through this call.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Rebinds a recycled wrapper to another native object without allocating a new wrapper.
  /// Ownership is overwritten first and then the pointer, so both fields end up describing the new
  /// object. Example: ReconfigurePooledObject(p, false) on a wrapper that owned q leaves it
  /// pointing at p with ownership false.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns the Instance member of the closed generic ObjectPool for this exact class, so the pool
  /// is chosen by this type and not by CSBase or a sibling wrapper.
  /// </summary>
  public static global::ixdedor.ObjectPool<RealStatisticsListenerData> GetObjectPool() { return global::ixdedor.ObjectPool<RealStatisticsListenerData>.Instance; }
}

/// <summary>
/// Carries only the handle, ownership and pooling members described for RealStatisticsListenerData;
/// nothing here reads or writes the native object's fields.
/// </summary>
public class MergeSplitProperties : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Calls base(false) before storing its own fields, so swigCMemOwn reflects only the cMemoryOwn
  /// argument, never anything set up by CSBase.
  /// </summary>
  public MergeSplitProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MergeSplitProperties obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MergeSplitProperties() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Once this has run, getCPtr returns a zero handle for this instance just as it does for null,
  /// so a disposed wrapper handed to native code arrives there as a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<MergeSplitProperties> GetObjectPool() { return global::ixdedor.ObjectPool<MergeSplitProperties>.Instance; }
}

/// <summary>
/// Same pooled wrapper shape as the other statistics wrapper above; it exposes no data accessors of
/// its own.
/// </summary>
public class UInt32StatisticsListenerData : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A wrapper built with cMemoryOwn false stays non-owning unless a later ReconfigurePooledObject
  /// call passes true.
  /// </summary>
  public UInt32StatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UInt32StatisticsListenerData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UInt32StatisticsListenerData() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UInt32StatisticsListenerData> GetObjectPool() { return global::ixdedor.ObjectPool<UInt32StatisticsListenerData>.Instance; }
}

/// <summary>
/// Pooled wrapper holding only the native address and ownership flag of a container object.
/// </summary>
public class LinkedSegmentRefContainer : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LinkedSegmentRefContainer(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns the stored HandleRef itself, so the native call sees whatever address the last
  /// constructor or reconfiguration set, including zero after Dispose.
  /// </summary>
  public static HandleRef getCPtr(LinkedSegmentRefContainer obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LinkedSegmentRefContainer() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<LinkedSegmentRefContainer> GetObjectPool() { return global::ixdedor.ObjectPool<LinkedSegmentRefContainer>.Instance; }
}

/// <summary>
/// Pooled wrapper for a single native object, with the common handle, ownership and pool members.
/// </summary>
public class LinkedSegment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LinkedSegment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LinkedSegment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Finalization and explicit disposal share one Dispose(bool) body, so the reset logic lives in
  /// one place per class.
  /// </summary>
  ~LinkedSegment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<LinkedSegment> GetObjectPool() { return global::ixdedor.ObjectPool<LinkedSegment>.Instance; }
}

/// <summary>
/// Opaque pointer wrapper. It records no ownership and has no Dispose or finalizer, so the native
/// object's lifetime is never tied to this wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// futureUse is accepted and ignored. The constructor keeps the same two-argument shape as the
  /// owning wrappers while storing only the address.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected, so only subclasses can start from a zero handle; the HandleRef carries no wrapper
  /// because there is no address to keep alive.
  /// </summary>
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper for a native vector object; element access is not part of this class.
/// </summary>
public class Vec3StdVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Vec3StdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec3StdVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec3StdVector() { Dispose(false); }
  /// <summary>
  /// Callers that dispose explicitly avoid the finalizer pass entirely, because finalization is
  /// suppressed here once the reset completes.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec3StdVector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec3StdVector>.Instance; }
}

/// <summary>
/// Adds a virtual matches method to the common wrapper members, so a subclass can supply its own
/// comparison wherever a PropertyFilter is accepted.
/// </summary>
public class PropertyFilter : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PropertyFilter(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PropertyFilter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PropertyFilter() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PropertyFilter> GetObjectPool() { return global::ixdedor.ObjectPool<PropertyFilter>.Instance; }
  /// <summary>
  /// Neither argument is read, so this returns default(bool), which is false, for every pair of
  /// containers, including null ones.
  /// </summary>
  public virtual bool matches(global::ixdedor.PropertyContainer c1, global::ixdedor.PropertyContainer c2) { return default; }
}

/// <summary>
/// Pooled wrapper with the common members only; its native address is reachable solely through
/// getCPtr.
/// </summary>
public class TerrainInstance : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public TerrainInstance(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(TerrainInstance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~TerrainInstance() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<TerrainInstance> GetObjectPool() { return global::ixdedor.ObjectPool<TerrainInstance>.Instance; }
}

/// <summary>
/// Pooled wrapper with the common handle, ownership and pool members.
/// </summary>
public class ParticleSystemRefSet : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ParticleSystemRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ParticleSystemRefSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ParticleSystemRefSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ParticleSystemRefSet> GetObjectPool() { return global::ixdedor.ObjectPool<ParticleSystemRefSet>.Instance; }
}

/// <summary>
/// Adds a virtual resetToDefault to the common wrapper members.
/// </summary>
public class MergeSplitThresholds : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public MergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MergeSplitThresholds obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MergeSplitThresholds() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<MergeSplitThresholds> GetObjectPool() { return global::ixdedor.ObjectPool<MergeSplitThresholds>.Instance; }
  /// <summary>
  /// The body is empty, so on this class a call leaves both fields and the native object as they
  /// were; a subclass may override it.
  /// </summary>
  public virtual void resetToDefault() { }
}

/// <summary>
/// Pooled wrapper for a native vector object, with no element accessors here.
/// </summary>
public class RealStdVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RealStdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RealStdVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RealStdVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RealStdVector> GetObjectPool() { return global::ixdedor.ObjectPool<RealStdVector>.Instance; }
}

/// <summary>
/// Opaque, non-owning address wrapper with no disposal members; see the first SWIGTYPE class in
/// this namespace for how its constructors behave.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper with the common members; it has no resetToDefault, unlike MergeSplitThresholds.
/// </summary>
public class WireMergeSplitThresholds : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public WireMergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(WireMergeSplitThresholds obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WireMergeSplitThresholds() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WireMergeSplitThresholds> GetObjectPool() { return global::ixdedor.ObjectPool<WireMergeSplitThresholds>.Instance; }
}

/// <summary>
/// Declares no named members, so values of this type exist only through casts from int, and its
/// default value is 0.
/// </summary>
public enum SWIGTYPE_ixdedorSDK__GuiEventListener__MouseButtonMask { }

/// <summary>
/// Opaque, non-owning address wrapper; getCPtr maps null to a zero handle.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ParticleEmitter_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning address wrapper with the same three members as the other SWIGTYPE classes.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Emitter_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper for a native vector object, with the common handle, ownership and pool members.
/// </summary>
public class EventListenerPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EventListenerPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EventListenerPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EventListenerPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<EventListenerPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<EventListenerPtrVector>.Instance; }
}

}

// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorCollide module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

/// <summary>
/// Uses the same protocol as every wrapper in this module. Construction takes a raw pointer and an
/// ownership flag, getCPtr maps null to a zero handle, Dispose or the finalizer drops ownership and
/// zeroes the pointer, and ReconfigurePooledObject rebinds a pooled instance.
/// </summary>
public class BoundingAABB : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// The HandleRef keeps this object reachable while an interop call is using the handle, which a
  /// bare IntPtr would not do.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Example: constructing with (IntPtr.Zero, true) leaves swigCMemOwn true even after Dispose,
  /// because the zero check skips the flag change. Only nonzero pointers have their ownership
  /// cleared.
  /// </summary>
  public BoundingAABB(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(BoundingAABB obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BoundingAABB() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Example: a wrapper built with pointer p and true, then disposed, ends with the flag false and
  /// a zero handle, so getCPtr returns IntPtr.Zero. One built with p and false skips the flag
  /// change but still loses its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Example: after Dispose, ReconfigurePooledObject(q, true) restores ownership to true and the
  /// handle to q, so getCPtr returns q again.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<BoundingAABB> GetObjectPool() { return global::ixdedor.ObjectPool<BoundingAABB>.Instance; }
}

/// <summary>
/// Same wrapper. GC.SuppressFinalize in Dispose means an explicitly disposed GeometryContact is
/// never finalized, so its Dispose(false) path runs only for instances dropped without disposal.
/// </summary>
public class GeometryContact : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryContact obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryContact() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock is taken on the instance itself, so concurrent Dispose calls on one GeometryContact
  /// run one at a time, and the ownership check and both writes happen together.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryContact> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryContact>.Instance; }
}

/// <summary>
/// Same wrapper. Passing null where a GeometryRefVector is expected reaches native code as a zero
/// pointer through getCPtr.
/// </summary>
public class GeometryRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Rebinds without constructing a new managed object. Ownership becomes whatever the caller
  /// passes, whatever the wrapper held before.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryRefVector>.Instance; }
}

/// <summary>
/// Same shape as GeometryRefVector, but a distinct managed type, so getCPtr of one does not accept
/// an instance of the other even though both hold only pointers.
/// </summary>
public class GeometryPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns ObjectPool&lt;GeometryPtrVector&gt;.Instance, a different closed generic type from the
  /// pool that GeometryRefVector.GetObjectPool returns.
  /// </summary>
  public static global::ixdedor.ObjectPool<GeometryPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryPtrVector>.Instance; }
}

/// <summary>
/// Same wrapper; it exposes no accessors and carries only the pointer and the ownership flag.
/// </summary>
public class GeometryPair : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryPair(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryPair obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryPair() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Changing the pointer leaves swigCMemOwn untouched, so an owning GeometryPair rebound through
  /// this method alone still claims ownership of the new pointer.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryPair> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryPair>.Instance; }
}

/// <summary>
/// Same wrapper. Its constructor, finalizer and Dispose behave as in GeometryContact, and
/// getCPtr(null) gives a zero handle.
/// </summary>
public class GeometryContactPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryContactPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryContactPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryContactPtrVector() { Dispose(false); }
  /// <summary>
  /// Dispose(true) runs first and SuppressFinalize second, so the finalizer is cancelled only after
  /// the handle has been zeroed.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryContactPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryContactPtrVector>.Instance; }
}

/// <summary>
/// Same wrapper. A disposed instance can be rebound through ReconfigurePooledObject instead of
/// being replaced, which lets one managed object serve several native pointers in turn.
/// </summary>
public class LocalGeometryContactVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocalGeometryContactVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocalGeometryContactVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LocalGeometryContactVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<LocalGeometryContactVector> GetObjectPool() { return global::ixdedor.ObjectPool<LocalGeometryContactVector>.Instance; }
}

/// <summary>
/// Same wrapper. It holds no geometry values on the managed side, only the native pointer and the
/// ownership flag.
/// </summary>
public class Box : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Box(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Box obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Box() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Box> GetObjectPool() { return global::ixdedor.ObjectPool<Box>.Instance; }
}

/// <summary>
/// Same wrapper. Its base constructor receives false, as for every wrapper in this module.
/// </summary>
public class GeometryRefSet : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryRefSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryRefSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryRefSet> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryRefSet>.Instance; }
}

/// <summary>
/// Same wrapper as GeometryContact, kept as a separate managed type with its own pool reached
/// through GetObjectPool.
/// </summary>
public class LocalGeometryContact : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public LocalGeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(LocalGeometryContact obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~LocalGeometryContact() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<LocalGeometryContact> GetObjectPool() { return global::ixdedor.ObjectPool<LocalGeometryContact>.Instance; }
}

/// <summary>
/// Same wrapper. getCPtr returns the stored HandleRef itself, so the wrapper recorded in that
/// handle is this GeometryPairVector.
/// </summary>
public class GeometryPairVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryPairVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryPairVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryPairVector> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryPairVector>.Instance; }
}

/// <summary>
/// Same wrapper. After Dispose, swigCPtr.Handle is IntPtr.Zero, so a later Dispose call leaves the
/// ownership flag as it is.
/// </summary>
public class NamePairVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public NamePairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(NamePairVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~NamePairVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<NamePairVector> GetObjectPool() { return global::ixdedor.ObjectPool<NamePairVector>.Instance; }
}

/// <summary>
/// Same wrapper. HandleRef is a struct copied on return, so after ReconfigurePooledObject, getCPtr
/// returns the new pointer while a HandleRef obtained earlier still holds the old one.
/// </summary>
public class GeometryPtrPairVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GeometryPtrPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GeometryPtrPairVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GeometryPtrPairVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GeometryPtrPairVector> GetObjectPool() { return global::ixdedor.ObjectPool<GeometryPtrPairVector>.Instance; }
}

}

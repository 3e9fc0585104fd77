// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorPowerLine module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

/// <summary>
/// Declares no members, so only value 0, default(UnitSide), exists without a cast. Any other value
/// must come from casting an integer.
/// </summary>
public enum UnitSide { }

/// <summary>
/// Owning wrapper: a HandleRef to the native pointer plus a flag saying whether this object counts
/// as its owner. The other owning wrappers in this namespace repeat the same members, each typed
/// for its own class.
/// </summary>
public class Connection : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// Being a HandleRef keeps the wrapper alive for the length of a native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the pointer and ownership flag without checks; a zero pointer is allowed.
  /// </summary>
  public Connection(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Null gives a zero handle instead of an exception.
  /// </summary>
  public static HandleRef getCPtr(Connection obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs the shared cleanup path with disposing false.
  /// </summary>
  ~Connection() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Serialized by a lock on the wrapper. Afterwards the handle is always zero and the flag is
  /// false, so later Dispose calls change nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Ownership is assigned first, then the pointer through the virtual setter, so a derived
  /// override sees both new values.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Gives the ObjectPool instance for Connection; pooled objects are re-pointed through
  /// ReconfigurePooledObject.
  /// </summary>
  public static global::ixdedor.ObjectPool<Connection> GetObjectPool() { return global::ixdedor.ObjectPool<Connection>.Instance; }
}

/// <summary>
/// No members are declared, so 0 is the only value available without a cast.
/// </summary>
public enum ConnectorSide { }

/// <summary>
/// Owning wrapper of the same form as Connection, with its own pool and getCPtr.
/// </summary>
public class PhysicalDimensionMultiBodyConstraintImplementation : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PhysicalDimensionMultiBodyConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PhysicalDimensionMultiBodyConstraintImplementation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PhysicalDimensionMultiBodyConstraintImplementation() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PhysicalDimensionMultiBodyConstraintImplementation> GetObjectPool() { return global::ixdedor.ObjectPool<PhysicalDimensionMultiBodyConstraintImplementation>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form. Only UnitPtrVector objects go into its pool.
/// </summary>
public class UnitPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UnitPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UnitPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UnitPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UnitPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<UnitPtrVector>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form, typed for UnitRefVector.
/// </summary>
public class UnitRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UnitRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UnitRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UnitRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UnitRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<UnitRefVector>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form; getCPtr rejects other wrapper types at compile time.
/// </summary>
public class UnitRefSetVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public UnitRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UnitRefSetVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UnitRefSetVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UnitRefSetVector> GetObjectPool() { return global::ixdedor.ObjectPool<UnitRefSetVector>.Instance; }
}

}

// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorData module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorData {

/// <summary>
/// Wraps one native object whose pointer is held in swigCPtr, with swigCMemOwn recording whether
/// this wrapper counts as its owner. Every member works only on that pointer and that flag, and the
/// class adds no data of its own.
/// </summary>
public class EntityRange : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// A HandleRef is used instead of a bare IntPtr so this wrapper stays reachable while the handle
  /// is passed to a native call, and the finalizer cannot run during that call. After Dispose it
  /// holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only after the constructor or ReconfigurePooledObject received true for
  /// ownership. Dispose sets it back to false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The pointer is stored exactly as given. A zero cPtr gives a wrapper whose getCPtr returns a
  /// zero handle, the same result as passing null.
  /// </summary>
  public EntityRange(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// It is static so it can take null. A missing wrapper becomes a HandleRef to IntPtr.Zero instead
  /// of throwing, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(EntityRange obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs the same cleanup as Dispose, with disposing false. It does not run at all once Dispose()
  /// has called GC.SuppressFinalize.
  /// </summary>
  ~EntityRange() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock on this keeps two Dispose calls on one wrapper from interleaving. The ownership flag
  /// is cleared only when it is set and the handle is non-zero, but the handle is reset every time.
  /// A second call therefore finds swigCMemOwn false and IntPtr.Zero and ends in the same state.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Virtual so a derived wrapper can react to a new pointer. It replaces only the handle and
  /// leaves swigCMemOwn and the previous pointer untouched.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The flag is set before the pointer, so an override of ReconfigureSwigPointer already sees the
  /// new ownership. For example, ReconfigurePooledObject(p, false) leaves the wrapper on p with
  /// swigCMemOwn false.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns ObjectPool&lt;EntityRange&gt;.Instance, the pool typed for this wrapper. An object
  /// taken from it is pointed at new native memory through ReconfigurePooledObject.
  /// </summary>
  public static global::ixdedor.ObjectPool<EntityRange> GetObjectPool() { return global::ixdedor.ObjectPool<EntityRange>.Instance; }
}

/// <summary>
/// Same pointer-and-ownership shape as EntityRange. Because it has its own type, getCPtr and its
/// pool accept only EntityInstance objects.
/// </summary>
public class EntityInstance : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityInstance(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityInstance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityInstance() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Resets the handle to zero on every call, so getCPtr on a disposed EntityInstance gives the
  /// same zero handle as getCPtr(null).
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<EntityInstance> GetObjectPool() { return global::ixdedor.ObjectPool<EntityInstance>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form as EntityRange. Its static pool is a separate
/// ObjectPool&lt;EntityPtr&gt;, so pooled objects are never shared with the other wrapper classes.
/// </summary>
public class EntityPtr : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public EntityPtr(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EntityPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EntityPtr() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<EntityPtr> GetObjectPool() { return global::ixdedor.ObjectPool<EntityPtr>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form as EntityRange, with its own pool type and its own getCPtr.
/// </summary>
public class ScalarAttribute : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ScalarAttribute(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ScalarAttribute obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ScalarAttribute() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ScalarAttribute> GetObjectPool() { return global::ixdedor.ObjectPool<ScalarAttribute>.Instance; }
}

/// <summary>
/// Handle-only wrapper with no ownership flag, no finalizer and no Dispose. The handle it keeps
/// stays exactly as constructed for the wrapper's whole life.
/// </summary>
public class SWIGTYPE_p_ixdedorData__IndexArray {
  private HandleRef swigCPtr;
  /// <summary>
  /// The second parameter is accepted but never read; only cPtr is kept.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__IndexArray(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected, so only a derived class can use it, and that class starts with a zero handle.
  /// </summary>
  protected SWIGTYPE_p_ixdedorData__IndexArray() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Like the owning wrappers' getCPtr, it maps null to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__IndexArray obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Same three members as SWIGTYPE_p_ixdedorData__IndexArray. Only the declared type differs, which
/// keeps handles of the two classes from being passed in place of each other.
/// </summary>
public class SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__ValueRefTT_unsigned_long_long_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper of the same form, with no release path.
/// </summary>
public class SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__IndexRangeTT_unsigned_long_long_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; its constructor ignores its second argument like the others.
/// </summary>
public class SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Value_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; getCPtr returns IntPtr.Zero for null.
/// </summary>
public class SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Callback2T_ixdedorData__Buffer_p_ixdedor__IndexRangeTT_unsigned_long_long_t_const_R_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper of the same form as the ones above.
/// </summary>
public class SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_ixdedorData__Buffer_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; no finalizer is declared, so dropping the object has no effect on the
/// native side.
/// </summary>
public class SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorData__ArrayT_ixdedorData__EntityPtr_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; the protected constructor gives derived classes a zero handle.
/// </summary>
public class SWIGTYPE_p_ixdedor__GlobalResultBuffer {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__GlobalResultBuffer(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__GlobalResultBuffer() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__GlobalResultBuffer obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Inside namespace ixdedorData the simple name Type refers to this class rather than System.Type.
/// Code in this namespace must write global::System.Type to mean the reflection type.
/// </summary>
public class Type : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the pointer and the ownership flag exactly as given, as the other owning wrappers do.
  /// </summary>
  public Type(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Type obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Type() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Type> GetObjectPool() { return global::ixdedor.ObjectPool<Type>.Instance; }
}

}

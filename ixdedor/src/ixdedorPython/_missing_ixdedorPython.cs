// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorPython module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorPython {

/// <summary>
/// Owning wrapper: it holds one native pointer in a HandleRef and a flag for whether this object
/// counts as its owner. Dispose, the finalizer and ReconfigurePooledObject change only these two
/// fields.
/// </summary>
public class ScriptIDEData : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Takes the pointer and ownership flag as given; nothing is checked, and zero is allowed.
  /// </summary>
  public ScriptIDEData(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Static and null-tolerant: a null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDEData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ScriptIDEData() { Dispose(false); }
  /// <summary>
  /// Suppresses finalization after cleanup, so the cleanup runs at most once through the finalizer.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locked on the wrapper. It drops ownership only when it was set and the handle was non-zero,
  /// and always resets the handle, so a second call changes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The flag is set before the virtual setter. ReconfigurePooledObject(p, true) leaves the wrapper
  /// on p and marked as owner.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ScriptIDEData> GetObjectPool() { return global::ixdedor.ObjectPool<ScriptIDEData>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form as ScriptIDEData, with its own ObjectPool&lt;ScriptIDE&gt;.
/// </summary>
public class ScriptIDE : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ScriptIDE(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ScriptIDE obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ScriptIDE() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ScriptIDE> GetObjectPool() { return global::ixdedor.ObjectPool<ScriptIDE>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form; its pool holds only ScriptIDEAutocomplete objects.
/// </summary>
public class ScriptIDEAutocomplete : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ScriptIDEAutocomplete(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ScriptIDEAutocomplete obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ScriptIDEAutocomplete() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ScriptIDEAutocomplete> GetObjectPool() { return global::ixdedor.ObjectPool<ScriptIDEAutocomplete>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form. getCPtr takes only ReactiveScript, so handles of the other
/// classes cannot be passed in its place.
/// </summary>
public class ReactiveScript : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ReactiveScript(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ReactiveScript obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ReactiveScript() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ReactiveScript> GetObjectPool() { return global::ixdedor.ObjectPool<ReactiveScript>.Instance; }
}

}

// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorPlot module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorPlot {

/// <summary>
/// Handle-only wrapper: it keeps a pointer in a HandleRef and has no ownership flag, no Dispose and
/// no finalizer.
/// </summary>
public class SWIGTYPE_p_ixdedorJson__Value {
  private HandleRef swigCPtr;
  /// <summary>
  /// The second argument is not stored or used.
  /// </summary>
  public SWIGTYPE_p_ixdedorJson__Value(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected constructor for derived classes that start with no native object.
  /// </summary>
  protected SWIGTYPE_p_ixdedorJson__Value() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing wrapper straight to native code.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorJson__Value obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper of the same form as SWIGTYPE_p_ixdedorJson__Value.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Vec2TT_double_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; only its declared type separates it from the other handle classes.
/// </summary>
public class SWIGTYPE_p_ixdedorPlot__Queue {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorPlot__Queue(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorPlot__Queue() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPlot__Queue obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Inside namespace ixdedorPlot the simple name System refers to this class, so code there must
/// write global::System to reach the framework namespace. The unqualified IntPtr, HandleRef and GC
/// in this class still resolve through the using directive.
/// </summary>
public class System : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the pointer and the ownership flag exactly as passed in.
  /// </summary>
  public System(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(System obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~System() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locked on the wrapper. The handle is reset to zero every time, while the flag is cleared only
  /// when it was set and the handle was non-zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The flag is updated before the virtual pointer setter runs.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<System> GetObjectPool() { return global::ixdedor.ObjectPool<System>.Instance; }
}

/// <summary>
/// Handle-only wrapper with no release path.
/// </summary>
public class SWIGTYPE_p_std__functionT_double_fF_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_std__functionT_double_fF_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_std__functionT_double_fF_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_double_fF_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; its getCPtr is null-tolerant like the others.
/// </summary>
public class SWIGTYPE_p_ixdedorPlot__DataListener {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorPlot__DataListener(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorPlot__DataListener() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPlot__DataListener obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper of the same form as the others in this namespace.
/// </summary>
public class SWIGTYPE_p_ixdedorPlot__DataGenerator {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorPlot__DataGenerator(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorPlot__DataGenerator() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorPlot__DataGenerator obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Handle-only wrapper; the protected constructor starts a derived object at IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

}

// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorModel module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorModel {

/// <summary>
/// Owning wrapper: swigCPtr holds the native pointer and swigCMemOwn says whether this object
/// counts as its owner. Dispose and ReconfigurePooledObject are the only members that change that
/// flag.
/// </summary>
public class Deformable1D : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor or from ReconfigurePooledObject, and cleared by Dispose when the
  /// handle is non-zero.
  /// </summary>
  protected bool swigCMemOwn;
  public Deformable1D(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Null is accepted and turned into a zero handle, so a native call can receive a null pointer
  /// without a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Deformable1D obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Deformable1D() { Dispose(false); }
  /// <summary>
  /// After running the shared cleanup it suppresses finalization, so the finalizer does not run the
  /// cleanup a second time.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locked on the wrapper so calls cannot interleave. The handle ends up zero whatever the flag
  /// was, which makes repeated calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Assigns ownership before calling the virtual pointer setter, so an override sees the final
  /// flag together with the new pointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Deformable1D> GetObjectPool() { return global::ixdedor.ObjectPool<Deformable1D>.Instance; }
}

/// <summary>
/// Same owning form as Deformable1D, with its own ObjectPool&lt;Segment&gt;.
/// </summary>
public class Segment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Segment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Segment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Segment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Segment> GetObjectPool() { return global::ixdedor.ObjectPool<Segment>.Instance; }
}

/// <summary>
/// Handle-only wrapper with no Dispose and no finalizer. Its constructor keeps cPtr and ignores the
/// second argument.
/// </summary>
public class SWIGTYPE_p_ixdedorModel__PressureFieldRenderer {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorModel__PressureFieldRenderer(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorModel__PressureFieldRenderer() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorModel__PressureFieldRenderer obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Owning wrapper of the same form as Deformable1D. getCPtr accepts only RealMatrix, which keeps
/// handles of different classes apart.
/// </summary>
public class RealMatrix : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RealMatrix(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RealMatrix obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RealMatrix() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RealMatrix> GetObjectPool() { return global::ixdedor.ObjectPool<RealMatrix>.Instance; }
}

/// <summary>
/// Owning wrapper of the same form. Its pool is ObjectPool&lt;WindAndWaterParameters&gt;.Instance.
/// </summary>
public class WindAndWaterParameters : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public WindAndWaterParameters(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(WindAndWaterParameters obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WindAndWaterParameters() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WindAndWaterParameters> GetObjectPool() { return global::ixdedor.ObjectPool<WindAndWaterParameters>.Instance; }
}

/// <summary>
/// Handle-only wrapper whose handle never changes after construction.
/// </summary>
public class SWIGTYPE_p_ixdedorModel__AddedMassStorage {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorModel__AddedMassStorage(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorModel__AddedMassStorage() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorModel__AddedMassStorage obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

}

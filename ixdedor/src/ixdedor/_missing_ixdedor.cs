// SWIG wrapper, opaque-pointer, value and enum types of the ixdedor module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

/// <summary>
/// Sequential layout keeps x, y and z in declaration order with no reordering by the runtime. The
/// struct can therefore cross into native code by value as three consecutive doubles: 3 × 8 bytes
/// gives 24 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec3 {
  /// <summary>
  /// The order of these declarations is part of the binary layout. Swapping two of them would swap
  /// those components as native code sees them.
  /// </summary>
  public double x, y, z;
  /// <summary>
  /// Plain field copy with no normalization or checks. NaN or infinite components are stored
  /// exactly as given.
  /// </summary>
  public Vec3(double x_, double y_, double z_) { x = x_; y = y_; z = z_; }
}

/// <summary>
/// Pooled wrapper around a native pointer. The constructor records the pointer and whether this
/// wrapper owns it, and getCPtr lends that pointer to interop calls. Dispose or the finalizer
/// clears both, and ReconfigurePooledObject lets a recycled instance take a new pointer and flag.
/// </summary>
public class Uuid : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// A HandleRef whose wrapper is this object. Passing it to a platform-invoke call keeps this
  /// instance reachable, so it cannot be finalized while native code is still using the address.
  /// After Dispose it holds no wrapper and IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns its pointer. Dispose clears it the first time it runs with a
  /// nonzero pointer, so ownership is given up at most once per pointer. It is protected, so
  /// subclasses can read or change it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The CSBase constructor runs with false before either field is assigned. A zero cPtr is
  /// accepted: getCPtr then yields IntPtr.Zero and Dispose skips its ownership branch.
  /// </summary>
  public Uuid(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// For a null argument this returns a HandleRef with no wrapper and IntPtr.Zero instead of
  /// throwing. An absent Uuid therefore reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Uuid obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Runs Dispose(false) when the collector finalizes an instance that was never disposed
  /// explicitly; Dispose() suppresses this call.
  /// </summary>
  ~Uuid() { Dispose(false); }
  /// <summary>
  /// Runs the shared cleanup, then calls GC.SuppressFinalize so the finalizer does not run the same
  /// steps again later.
  /// </summary>
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Under a lock on this instance, the method first clears the ownership flag, but only if it was
  /// set for a nonzero pointer. It then always replaces the handle with an empty one. A second call
  /// finds the flag false and the handle zero, so it only reassigns an empty handle. The disposing
  /// argument is not read, so Dispose() and the finalizer do identical work.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Overwrites the handle with one for cPtr, still anchored to this wrapper. The ownership flag is
  /// left as it was, so a change of owner has to go through ReconfigurePooledObject.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The ownership flag is set before the pointer, so a subclass override of ReconfigureSwigPointer
  /// already sees the new flag. Example: reusing a pooled Uuid for a borrowed pointer p with own
  /// false makes getCPtr return p, and a later Dispose leaves p to its owner.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns the object that ObjectPool&lt;Uuid&gt; exposes through its static Instance member.
  /// This is the pool used with ReconfigurePooledObject to recycle Uuid wrappers.
  /// </summary>
  public static global::ixdedor.ObjectPool<Uuid> GetObjectPool() { return global::ixdedor.ObjectPool<Uuid>.Instance; }
}

/// <summary>
/// Follows the same life cycle as Uuid. It is constructed or reconfigured with a pointer and an
/// ownership flag, lent to native calls through getCPtr, and emptied by Dispose or by the
/// finalizer.
/// </summary>
public class Vec3Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  /// <summary>
  /// Private, so subclasses can change it only through ReconfigureSwigPointer. getCPtr reads this
  /// field directly.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Vec3Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec3Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec3Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Dispose can be called any number of times. After the first call the flag is false and the
  /// handle is zero, so later calls only store another empty handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Because swigCPtr is private, an override of this method has to call this base version, or
  /// getCPtr keeps returning the old pointer.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec3Vector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec3Vector>.Instance; }
}

/// <summary>
/// Pooled wrapper that differs from the others here in two places. Its constructor passes true to
/// CSBase, and its Dispose calls unreference when it gives up an owned pointer.
/// </summary>
public class Referenced : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The only pooled wrapper in this block whose CSBase constructor receives true; every other one
  /// passes false.
  /// </summary>
  public Referenced(IntPtr cPtr, bool cMemoryOwn) : base(true) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Referenced obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Referenced() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// For an owned, nonzero pointer the flag is cleared before unreference is called. A nested
  /// Dispose triggered from inside unreference would therefore skip this branch rather than release
  /// twice. The handle is cleared afterwards whether or not the branch ran.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false; unreference(); } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  protected override void reference() { }
  protected override void unreference() { }
  /// <summary>
  /// Only the flag and the handle change here. Whatever reference CSBase tracks is not touched by
  /// this method.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Referenced> GetObjectPool() { return global::ixdedor.ObjectPool<Referenced>.Instance; }
}

/// <summary>
/// Non-owning wrapper for a native pointer. It only stores the address in a HandleRef and has no
/// Dispose or finalizer, so dropping the wrapper never affects the memory it points at.
/// </summary>
public class SWIGTYPE_p_double {
  /// <summary>
  /// Assigned only in the constructors and never changed afterwards, so the address is fixed for
  /// the wrapper's lifetime.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The second parameter is not read; it only mirrors the constructor shape of the owning
  /// wrappers. cPtr may be IntPtr.Zero.
  /// </summary>
  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected constructor for subclasses. It starts with no wrapper and a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_double() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// A null argument maps to IntPtr.Zero with no wrapper, so native code receives a null pointer
  /// instead of the call throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_double obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Sixteen doubles (128 bytes) laid out in the order m00, m01, …, m33. The field with first digit r
/// and second digit c is element 4*r + c of the block; for example m12 is element 6 and m30 is
/// element 12.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct AffineMatrix4x4 {
  public double m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
  /// <summary>
  /// Arguments are taken in the same order as the fields, so a caller passes the sixteen values in
  /// memory order. Nothing is checked or normalized.
  /// </summary>
  public AffineMatrix4x4(double m00_, double m01_, double m02_, double m03_, double m10_, double m11_, double m12_, double m13_, double m20_, double m21_, double m22_, double m23_, double m30_, double m31_, double m32_, double m33_) { m00 = m00_; m01 = m01_; m02 = m02_; m03 = m03_; m10 = m10_; m11 = m11_; m12 = m12_; m13 = m13_; m20 = m20_; m21 = m21_; m22 = m22_; m23 = m23_; m30 = m30_; m31 = m31_; m32 = m32_; m33 = m33_; }
}

/// <summary>
/// Three floats in sequence, 12 bytes. This is half the size of Vec3, so the two layouts are not
/// interchangeable at the native boundary.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec3f {
  public float x, y, z;
  /// <summary>
  /// No conversion happens here. A caller narrowing a Vec3 must cast each double to float, which
  /// rounds to the nearest float.
  /// </summary>
  public Vec3f(float x_, float y_, float z_) { x = x_; y = y_; z = z_; }
}

/// <summary>
/// Owning-or-borrowing wrapper managed like the other pooled types. Its state is just the pointer
/// and the flag, and both are reset together by Dispose.
/// </summary>
public class RealVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// If cMemoryOwn is true for a zero cPtr, Dispose still skips its ownership branch because it
  /// also requires a nonzero handle.
  /// </summary>
  public RealVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RealVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RealVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// After this runs, getCPtr on this still-referenced instance returns IntPtr.Zero, exactly as it
  /// would for a null argument.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Can also revive a disposed instance with a new pointer. If Dispose() was called earlier,
  /// finalization stays suppressed, so the revived instance is cleaned up only by another explicit
  /// Dispose call.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RealVector> GetObjectPool() { return global::ixdedor.ObjectPool<RealVector>.Instance; }
}

/// <summary>
/// Two C# longs, each 64 bits wide, give 16 bytes in sequence. The native side must use 64-bit
/// integers for the offsets to match.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec2i {
  public long x, y;
  /// <summary>
  /// Stores both values unchanged. Any value in the long range is accepted, negative ones included.
  /// </summary>
  public Vec2i(long x_, long y_) { x = x_; y = y_; }
}

/// <summary>
/// Pooled wrapper whose only state is a native pointer and an ownership flag, both handed over when
/// the pool reconfigures a recycled instance.
/// </summary>
public class UInt32Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Read and cleared only by Dispose in this class and set by the constructor and
  /// ReconfigurePooledObject. It is protected, so subclasses can also touch it.
  /// </summary>
  protected bool swigCMemOwn;
  public UInt32Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UInt32Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Normally reached only for instances that were never disposed explicitly. It then runs the same
  /// steps as Dispose().
  /// </summary>
  ~UInt32Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock makes testing and clearing the flag, and replacing the handle, one step with respect
  /// to other Dispose calls on the same instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UInt32Vector> GetObjectPool() { return global::ixdedor.ObjectPool<UInt32Vector>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper. The private handle anchors this object during interop, and the protected
/// flag records whether the wrapper owns the pointer.
/// </summary>
public class RangeReal : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RangeReal(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// A live instance passes its current handle, which after Dispose is IntPtr.Zero with no wrapper.
  /// </summary>
  public static HandleRef getCPtr(RangeReal obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RangeReal() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Example: own true with pointer q makes the next Dispose clear the flag for q; own false makes
  /// that Dispose skip the ownership branch and only empty the handle.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RangeReal> GetObjectPool() { return global::ixdedor.ObjectPool<RangeReal>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper constructed with base(false). Its members match the other pooled types:
/// pointer access, disposal, reconfiguration and pool lookup.
/// </summary>
public class EulerAngles : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Initializes the flag before the handle. Nothing in this constructor calls out, so the order
  /// has no visible effect here.
  /// </summary>
  public EulerAngles(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EulerAngles obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EulerAngles() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Both the ownership test and the reset of the handle happen inside one lock on this instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<EulerAngles> GetObjectPool() { return global::ixdedor.ObjectPool<EulerAngles>.Instance; }
}

/// <summary>
/// Four doubles, 32 bytes, with w stored last, after x, y and z. A native layout that puts w first
/// would read every component from the wrong offset.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Quat {
  public double x, y, z, w;
  /// <summary>
  /// Arguments follow the field order, so new Quat(0, 0, 0, 1) sets w to 1 and the other three to
  /// 0.
  /// </summary>
  public Quat(double x_, double y_, double z_, double w_) { x = x_; y = y_; z = z_; w = w_; }
}

/// <summary>
/// Pooled wrapper over a native pointer. Instances can be recycled through GetObjectPool and
/// repointed by ReconfigurePooledObject instead of being constructed anew.
/// </summary>
public class PropertyContainer : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public PropertyContainer(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Lets callers pass a possibly null PropertyContainer straight to native code without a separate
  /// null check.
  /// </summary>
  public static HandleRef getCPtr(PropertyContainer obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PropertyContainer() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Clears ownership at most once per pointer: a second call sees the flag already false.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PropertyContainer> GetObjectPool() { return global::ixdedor.ObjectPool<PropertyContainer>.Instance; }
}

/// <summary>
/// Two doubles in sequence, 16 bytes, x first.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec2 {
  public double x, y;
  /// <summary>
  /// Copies the two arguments into x and y unchanged.
  /// </summary>
  public Vec2(double x_, double y_) { x = x_; y = y_; }
}

/// <summary>
/// Pooled pointer wrapper that also nests two enum types, so code outside must name them through
/// ContactMaterial.
/// </summary>
public class ContactMaterial : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// CSBase receives false here, as in the other pooled wrappers except Referenced.
  /// </summary>
  public ContactMaterial(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ContactMaterial obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ContactMaterial() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Leaves the instance with a zero pointer and no ownership, so later interop calls through
  /// getCPtr send a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ContactMaterial> GetObjectPool() { return global::ixdedor.ObjectPool<ContactMaterial>.Instance; }
  /// <summary>
  /// Declares no named members. Any value of this type comes from a cast of its underlying int, and
  /// default(FrictionDirection) is 0.
  /// </summary>
  public enum FrictionDirection { }
  /// <summary>
  /// Has no named members either, so values arrive only as casts from int; a switch over it can
  /// only use casts or a default branch.
  /// </summary>
  public enum ContactReductionMode { }
}

/// <summary>
/// Four floats, 16 bytes, stored x, y, z, w in that order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec4f {
  public float x, y, z, w;
  /// <summary>
  /// Assigns the four floats unchanged.
  /// </summary>
  public Vec4f(float x_, float y_, float z_, float w_) { x = x_; y = y_; z = z_; w = w_; }
}

/// <summary>
/// Pooled pointer wrapper with one nested enum. Disposal, pointer access and pool lookup match the
/// other pooled types in this namespace.
/// </summary>
public class Attachment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Attachment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns the handle held at the time of the call. A Dispose that runs later does not change a
  /// HandleRef value already returned.
  /// </summary>
  public static HandleRef getCPtr(Attachment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Attachment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Sets the flag first, then delegates the pointer update to the virtual ReconfigureSwigPointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Attachment> GetObjectPool() { return global::ixdedor.ObjectPool<Attachment>.Instance; }
  /// <summary>
  /// No named members are declared, so its values exist only as casts from the underlying int.
  /// </summary>
  public enum Transformed { }
}

/// <summary>
/// Non-owning pointer holder. Since Equals is not overridden, two holders for the same address are
/// still distinct under ==.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr anchored to this object. The bool argument is ignored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// A null holder becomes a zero pointer at the native boundary.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder with no Dispose, so it cannot be used in a using statement and needs
/// no cleanup.
/// </summary>
public class SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// The address is set once here. The class offers no way to change it later.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Holds a native address without owning it. Copying or dropping the holder leaves the native
/// object untouched.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleData {
  private HandleRef swigCPtr;
  /// <summary>
  /// cPtr is kept as given, including IntPtr.Zero. The second argument has no effect.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticleData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null maps to IntPtr.Zero, which native callees receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder. Every instance is created with new, since it has no pool and no
/// reconfiguration.
/// </summary>
public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;
  /// <summary>
  /// Takes the address and wraps it in a HandleRef tied to this holder, so the holder stays
  /// reachable during a native call.
  /// </summary>
  public SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_unsigned_int() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns the stored handle, or a handle with no wrapper and IntPtr.Zero for null.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Wraps a native address with no ownership and no disposal. Its lifetime is unrelated to that of
/// the native object.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance {
  private HandleRef swigCPtr;
  /// <summary>
  /// The unused bool keeps the constructor signature in line with the pooled wrappers.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder. Subclasses start from the protected constructor with a zero address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__GeometryData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address as given; nothing checks it for zero.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__GeometryData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__GeometryData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null-tolerant accessor used when the holder is passed to native code.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__GeometryData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Three 64-bit longs in sequence, 24 bytes. The native side must use 64-bit integers for the
/// fields to line up.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec3i {
  public long x, y, z;
  /// <summary>
  /// Copies each long unchanged, so negative values are kept.
  /// </summary>
  public Vec3i(long x_, long y_, long z_) { x = x_; y = y_; z = z_; }
}

/// <summary>
/// Pooled pointer wrapper that also declares a nested enum and three virtual methods that
/// subclasses can override.
/// </summary>
public class Angle : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Constructed with base(false) like the other pooled wrappers; the ownership flag is stored
  /// before the handle.
  /// </summary>
  public Angle(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Angle obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Angle() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// After this call getCPtr returns IntPtr.Zero for the instance, and the ownership flag stays
  /// false until the instance is reconfigured.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Angle> GetObjectPool() { return global::ixdedor.ObjectPool<Angle>.Instance; }
  public virtual void transform(AttachmentPair ap) { }
  /// <summary>
  /// Declares no named members, so an Axis value comes only from a cast of its underlying int.
  /// </summary>
  public enum Axis { }
  public virtual void storeLightData(ixdedorStream.StorageStream str) { }
  public virtual void restoreLightData(ixdedorStream.StorageStream str) { }
}

/// <summary>
/// Non-owning holder for a native address. It provides no Dispose, finalizer or pooling.
/// </summary>
public class SWIGTYPE_p_ixdedor__Job {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps the address together with a reference to this holder. The second argument is ignored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Job(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Job() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns IntPtr.Zero for a null holder rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Job obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Four doubles, 32 bytes, with w stored after x, y and z.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct Vec4 {
  public double x, y, z, w;
  /// <summary>
  /// Assigns the four values in field order.
  /// </summary>
  public Vec4(double x_, double y_, double z_, double w_) { x = x_; y = y_; z = z_; w = w_; }
}

/// <summary>
/// Non-owning pointer holder. Since Equals is not overridden, two holders for the same address
/// compare unequal with ==.
/// </summary>
public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr; no copy of the memory it points to is made.
  /// </summary>
  public SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_unsigned_char() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Holds an address without owning it. It is distinct from the AffineMatrix4x4 struct, which
/// carries the sixteen values by value.
/// </summary>
public class SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps only the address, so changes made through it by native code are visible to anyone
  /// holding the same address.
  /// </summary>
  public SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// A null holder becomes IntPtr.Zero at the call site.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__AffineMatrix4x4TT_double_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; the address passed in is kept unchanged for the holder's lifetime.
/// </summary>
public class SWIGTYPE_p_ixdedor__Parameter {
  private HandleRef swigCPtr;
  /// <summary>
  /// The bool argument exists for signature compatibility and is not stored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Parameter(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Parameter() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Parameter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no release logic. Ownership of the address stays wherever it was
/// before wrapping.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Anchors the HandleRef to this holder so it cannot be collected during a native call that
  /// receives it.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for an address. It is distinct from the Vec3i struct, which is passed by
/// value.
/// </summary>
public class SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address; nothing is read from the pointed-to memory here.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Vec3TT_unsigned_long_long_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder. Callers manage the native object's lifetime elsewhere.
/// </summary>
public class SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr as given. A zero address is stored as-is and later returned by getCPtr.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper with an ownership flag. Dispose gives up ownership once and clears the handle,
/// and the pool can hand the instance a new pointer afterwards.
/// </summary>
public class Vec2Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A borrowed pointer is wrapped by passing false for cMemoryOwn, in which case Dispose only
  /// clears the handle.
  /// </summary>
  public Vec2Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec2Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec2Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Serialized on this instance, so two threads disposing the same wrapper do not interleave the
  /// flag test and the handle reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec2Vector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec2Vector>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper with the same six members as the other pooled types, plus the private
/// handle and protected ownership flag.
/// </summary>
public class RangeController : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RangeController(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Reads the private handle directly. After Dispose it yields IntPtr.Zero with no wrapper.
  /// </summary>
  public static HandleRef getCPtr(RangeController obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RangeController() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Flag first, then pointer. Callers recycling an instance pass the ownership that applies to the
  /// new pointer, not the old one.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RangeController> GetObjectPool() { return global::ixdedor.ObjectPool<RangeController>.Instance; }
}

/// <summary>
/// Pooled wrapper around a native pointer. Recycling goes through GetObjectPool and
/// ReconfigurePooledObject.
/// </summary>
public class Prismatic : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts any cPtr, including IntPtr.Zero, and any ownership value.
  /// </summary>
  public Prismatic(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Prismatic obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Prismatic() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock scope covers both the ownership test and the handle reset, so no other Dispose on
  /// this instance can run between them.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Prismatic> GetObjectPool() { return global::ixdedor.ObjectPool<Prismatic>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address with no disposal. Dropping it only frees the managed
/// object.
/// </summary>
public class SWIGTYPE_p_unsigned_short {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address anchored to this holder and ignores the second argument.
  /// </summary>
  public SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_unsigned_short() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null yields a HandleRef with no wrapper and IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning pointer holder. Two instances wrapping the same address are separate objects.
/// </summary>
public class SWIGTYPE_p_ixdedor__ParticleState {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr unchanged; no validation is performed.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParticleState(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ParticleState() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ParticleState obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder. The protected constructor lets subclasses start empty with
/// IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__GraphNodePtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps cPtr together with a reference to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__GraphNodePtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__GraphNodePtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__GraphNodePtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Holds a native address without owning or releasing it.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// The bool parameter is accepted and discarded.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Converts a null holder to IntPtr.Zero so the native side sees a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; distinct from the Vec4 and Vec4f structs, which carry their values by
/// value.
/// </summary>
public class SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores only the address; the values it points at are not copied.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Vec4TT_signed_char_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder. It converts nothing to or from managed strings and only keeps an address.
/// </summary>
public class SWIGTYPE_p_ixdedor__String {
  private HandleRef swigCPtr;
  /// <summary>
  /// The address is taken as-is; the holder neither allocates nor frees the memory behind it.
  /// </summary>
  public SWIGTYPE_p_ixdedor__String(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__String() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__String obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder, separate from the Quat struct, which stores four doubles by value.
/// </summary>
public class SWIGTYPE_p_ixdedor__QuatTT_float_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address; the components it points at stay in native memory.
  /// </summary>
  public SWIGTYPE_p_ixdedor__QuatTT_float_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__QuatTT_float_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__QuatTT_float_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder with no finalizer, so collection of the holder has no effect on native state.
/// </summary>
public class SWIGTYPE_p_Event1T_ixdedor__Task_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr bound to this holder; the second argument is unused.
  /// </summary>
  public SWIGTYPE_p_Event1T_ixdedor__Task_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Event1T_ixdedor__Task_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Event1T_ixdedor__Task_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper. Its finalizer and Dispose share one cleanup method that empties the
/// handle.
/// </summary>
public class ParticleSink : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Ownership comes only from cMemoryOwn; nothing is inferred from the pointer value.
  /// </summary>
  public ParticleSink(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ParticleSink obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// Reached only when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~ParticleSink() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Replaces the previous pointer without any other cleanup. The previous flag is simply
  /// overwritten by own.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ParticleSink> GetObjectPool() { return global::ixdedor.ObjectPool<ParticleSink>.Instance; }
}

/// <summary>
/// Pooled wrapper around a native pointer, recycled through its pool and emptied on disposal.
/// </summary>
public class SwingTwistLock : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SwingTwistLock(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns IntPtr.Zero for null or for an already disposed instance, since disposal stores an
  /// empty handle.
  /// </summary>
  public static HandleRef getCPtr(SwingTwistLock obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~SwingTwistLock() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The first call with an owned, nonzero pointer clears the flag. Every call ends with an empty
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<SwingTwistLock> GetObjectPool() { return global::ixdedor.ObjectPool<SwingTwistLock>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper that also declares a virtual calculateNormalForce taking two
/// ixdedorCollide.Geometry references, a point, a normal, a depth, a time step and a point count.
/// </summary>
public class OrientedBoxFrictionModel : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Constructed with base(false); the pointer and the ownership flag are set after the base call.
  /// </summary>
  public OrientedBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(OrientedBoxFrictionModel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~OrientedBoxFrictionModel() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Resets ownership and pointer together, so a recycled instance never keeps the previous owner's
  /// flag.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<OrientedBoxFrictionModel> GetObjectPool() { return global::ixdedor.ObjectPool<OrientedBoxFrictionModel>.Instance; }
  public virtual double calculateNormalForce(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) { return default; }
}

/// <summary>
/// Pooled pointer wrapper with the standard disposal, reconfiguration and pool members.
/// </summary>
public class AngularLockJoint : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public AngularLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Null-safe accessor used when the wrapper is passed to native calls.
  /// </summary>
  public static HandleRef getCPtr(AngularLockJoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~AngularLockJoint() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The disposing argument is ignored, so explicit disposal and finalization end in the same
  /// state.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<AngularLockJoint> GetObjectPool() { return global::ixdedor.ObjectPool<AngularLockJoint>.Instance; }
}

/// <summary>
/// Pooled wrapper that holds a native pointer and its ownership flag until disposed or
/// reconfigured.
/// </summary>
public class PlaneJoint : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the flag and then the handle. The handle references this object so it stays reachable
  /// during interop.
  /// </summary>
  public PlaneJoint(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PlaneJoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PlaneJoint() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  /// <summary>
  /// Virtual, and the only path to the private handle for subclasses; overrides must call this
  /// version to keep getCPtr in step.
  /// </summary>
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PlaneJoint> GetObjectPool() { return global::ixdedor.ObjectPool<PlaneJoint>.Instance; }
}

/// <summary>
/// Non-owning pointer holder. It is created per wrap and never recycled, because it has no pool.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address; the bool argument does nothing.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null holders map to IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper. Ownership is decided by whoever constructs or reconfigures it.
/// </summary>
public class RigidBodyAttachment : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Both ownership values are accepted with any pointer. A true flag with IntPtr.Zero still never
  /// enters Dispose's ownership branch.
  /// </summary>
  public RigidBodyAttachment(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RigidBodyAttachment obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RigidBodyAttachment() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Ends every call with an empty handle; only the first call on an owned, nonzero pointer changes
  /// the flag.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RigidBodyAttachment> GetObjectPool() { return global::ixdedor.ObjectPool<RigidBodyAttachment>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address. No conversion to a managed bool takes place.
/// </summary>
public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address bound to this holder; the second argument is ignored.
  /// </summary>
  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_bool() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns IntPtr.Zero for null, so native code gets a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_bool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper. Recycled instances are repointed with ReconfigurePooledObject rather
/// than constructed again.
/// </summary>
public class ObserverFrameRefSetVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ObserverFrameRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// The returned HandleRef holds this wrapper as its owner object, which keeps the wrapper alive
  /// during the native call that uses it.
  /// </summary>
  public static HandleRef getCPtr(ObserverFrameRefSetVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ObserverFrameRefSetVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Example: reconfiguring with own true and pointer r means the next Dispose clears the flag and
  /// then empties the handle.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ObserverFrameRefSetVector> GetObjectPool() { return global::ixdedor.ObjectPool<ObserverFrameRefSetVector>.Instance; }
}

/// <summary>
/// Opaque pointer holder; it keeps an address and nothing else.
/// </summary>
public class SWIGTYPE_p_pthread_key_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr with this holder as the HandleRef wrapper.
  /// </summary>
  public SWIGTYPE_p_pthread_key_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_pthread_key_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_pthread_key_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper over a native pointer with the same members as the other pooled types.
/// </summary>
public class RigidBodyRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The base constructor runs first with false; the flag and handle follow.
  /// </summary>
  public RigidBodyRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RigidBodyRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RigidBodyRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// After disposal the instance can still be passed to native code, but it then sends IntPtr.Zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RigidBodyRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<RigidBodyRefVector>.Instance; }
}

/// <summary>
/// Non-owning pointer holder without disposal or pooling.
/// </summary>
public class SWIGTYPE_p_Job {
  private HandleRef swigCPtr;
  /// <summary>
  /// The second argument is ignored; only the address is kept.
  /// </summary>
  public SWIGTYPE_p_Job(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Job() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// A null holder becomes a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_Job obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning holder for a native address; instances compare by reference.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address bound to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; it neither allocates nor frees what the address refers to.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr unchanged and discards the second argument.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder. Its address cannot be changed after construction.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address in a HandleRef that references this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address with no cleanup logic of its own.
/// </summary>
public class SWIGTYPE_p_ixdedor__ParameterBindingVector {
  private HandleRef swigCPtr;
  /// <summary>
  /// The bool exists only to match the shared constructor shape.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParameterBindingVector(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ParameterBindingVector() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ParameterBindingVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; lifetime management of the native object stays with other code.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps cPtr without checking for zero.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder; the protected constructor gives subclasses an empty start with IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder that keeps an address and exposes it through getCPtr.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// cPtr is kept exactly; the second argument is not used.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__ParticlePtr_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address, with no finalizer and no Dispose.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr {
  private HandleRef swigCPtr;
  /// <summary>
  /// Anchors the stored handle to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it owns nothing and frees nothing.
/// </summary>
public class SWIGTYPE_p_ixdedor__DirectSolverData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__DirectSolverData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__DirectSolverData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__DirectSolverData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper whose ownership flag decides only what Dispose does to the flag; the
/// handle is emptied either way.
/// </summary>
public class RealPairVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts a borrowed pointer with cMemoryOwn false, or an owned one with true.
  /// </summary>
  public RealPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RealPairVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RealPairVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Locks this instance, clears the flag if it owned a nonzero pointer, then stores an empty
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RealPairVector> GetObjectPool() { return global::ixdedor.ObjectPool<RealPairVector>.Instance; }
}

/// <summary>
/// Pooled wrapper over a native pointer with standard pool and disposal members.
/// </summary>
public class RigidBodyRefSetVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public RigidBodyRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns a HandleRef with no wrapper and IntPtr.Zero for null, otherwise the stored handle.
  /// </summary>
  public static HandleRef getCPtr(RigidBodyRefSetVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RigidBodyRefSetVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Updates ownership first, so the virtual pointer setter runs with the new flag already in
  /// place.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RigidBodyRefSetVector> GetObjectPool() { return global::ixdedor.ObjectPool<RigidBodyRefSetVector>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper whose instances can be recycled through its pool.
/// </summary>
public class EmitterRefSet : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership and pointer; nothing else is initialized in this class.
  /// </summary>
  public EmitterRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(EmitterRefSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~EmitterRefSet() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Any number of calls leave the same end state: flag false and handle empty.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<EmitterRefSet> GetObjectPool() { return global::ixdedor.ObjectPool<EmitterRefSet>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address. It does not create or release anything on the native
/// side.
/// </summary>
public class SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address with this holder as the HandleRef wrapper.
  /// </summary>
  public SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null becomes IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; no character data is read or converted.
/// </summary>
public class SWIGTYPE_p_signed_char {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr; the bool parameter is ignored.
  /// </summary>
  public SWIGTYPE_p_signed_char(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_signed_char() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_signed_char obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper around a native pointer. Disposal and finalization share one cleanup that ends
/// with an empty handle.
/// </summary>
public class GranularBodySystem : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Passes false to CSBase, then stores the flag and the handle.
  /// </summary>
  public GranularBodySystem(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GranularBodySystem obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GranularBodySystem() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Never consults disposing, so both entry paths behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GranularBodySystem> GetObjectPool() { return global::ixdedor.ObjectPool<GranularBodySystem>.Instance; }
}

/// <summary>
/// Opaque, non-owning pointer holder with no delegate marshalling of its own.
/// </summary>
public class SWIGTYPE_p_Job__Delegate {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address; the second argument is unused.
  /// </summary>
  public SWIGTYPE_p_Job__Delegate(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Job__Delegate() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Job__Delegate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Returns IntPtr.Zero for a null holder.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_ixdedor__Journal__Converter__SessionHeader_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder that neither subscribes to nor raises anything; it only carries an
/// address.
/// </summary>
public class SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps cPtr; the bool is ignored.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address; no value is read through it here.
/// </summary>
public class SWIGTYPE_p_ixdedor__ScalarParameter {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ScalarParameter(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ScalarParameter() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ScalarParameter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no length or element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__ArrayParameter {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr bound to this holder; the bool is discarded.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ArrayParameter(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ArrayParameter() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ArrayParameter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; the address is fixed after construction.
/// </summary>
public class SWIGTYPE_p_ixdedor__PointerParameter {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps the address with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__PointerParameter(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__PointerParameter() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__PointerParameter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque holder for a native address with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr as given, zero included.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; it has no Count or indexer.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address; the second argument has no effect.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning holder for an address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; the native object behind it is left untouched when the holder is
/// collected.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address and ignores the bool.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Statistics__ProviderHandle_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper over a native pointer, recycled through its pool and emptied by Dispose.
/// </summary>
public class PrismaticUniversalJoint : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The ownership flag is stored before the handle and after the base constructor.
  /// </summary>
  public PrismaticUniversalJoint(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PrismaticUniversalJoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PrismaticUniversalJoint() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// After the first call the flag stays false until ReconfigurePooledObject sets it again.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PrismaticUniversalJoint> GetObjectPool() { return global::ixdedor.ObjectPool<PrismaticUniversalJoint>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper with the shared members of the pooled types.
/// </summary>
public class UniversalJoint : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Any pointer value, including IntPtr.Zero, is accepted.
  /// </summary>
  public UniversalJoint(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UniversalJoint obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UniversalJoint() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Lets the pool give a recycled instance a new pointer and ownership in one call.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UniversalJoint> GetObjectPool() { return global::ixdedor.ObjectPool<UniversalJoint>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper; it is separate from the Vec3i struct and holds only an address.
/// </summary>
public class Vec3iVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the flag and then a HandleRef tied to this wrapper.
  /// </summary>
  public Vec3iVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec3iVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec3iVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Clears ownership only for a nonzero owned pointer, then always stores an empty handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec3iVector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec3iVector>.Instance; }
}

/// <summary>
/// Pooled wrapper around a native pointer with standard pooling and disposal.
/// </summary>
public class DistributionModelRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public DistributionModelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns the stored handle, or IntPtr.Zero with no wrapper when the argument is null.
  /// </summary>
  public static HandleRef getCPtr(DistributionModelRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~DistributionModelRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Ownership is replaced first, then the pointer through the virtual setter.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<DistributionModelRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<DistributionModelRefVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address with no lookup operations of its own.
/// </summary>
public class SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr bound to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__HashTableT_ixdedor__Name_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it carries an address only.
/// </summary>
public class SWIGTYPE_p_SerializedFrame__HeaderFormat {
  private HandleRef swigCPtr;
  /// <summary>
  /// The second argument is discarded.
  /// </summary>
  public SWIGTYPE_p_SerializedFrame__HeaderFormat(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_SerializedFrame__HeaderFormat() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_SerializedFrame__HeaderFormat obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address. No conversion to DateTime is made.
/// </summary>
public class SWIGTYPE_p_ixdedor__Date {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Date(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Date() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Date obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; no bits are read or written through it here.
/// </summary>
public class SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps cPtr with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address, with no flag access of its own.
/// </summary>
public class SWIGTYPE_p_std__ios_base__fmtflags {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address; the bool is ignored.
  /// </summary>
  public SWIGTYPE_p_std__ios_base__fmtflags(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_std__ios_base__fmtflags() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_std__ios_base__fmtflags obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no cleanup.
/// </summary>
public class SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper; only the address and the ownership flag are stored.
/// </summary>
public class UIntVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores both values; the base constructor receives false.
  /// </summary>
  public UIntVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UIntVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UIntVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Leaves the instance with IntPtr.Zero, so getCPtr then passes a null pointer to native calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UIntVector> GetObjectPool() { return global::ixdedor.ObjectPool<UIntVector>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper with the shared pool and disposal members.
/// </summary>
public class Int32Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts any pointer and ownership combination.
  /// </summary>
  public Int32Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Int32Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Int32Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Overwrites both the flag and the pointer for a recycled instance.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Int32Vector> GetObjectPool() { return global::ixdedor.ObjectPool<Int32Vector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address; no integer value is read through it.
/// </summary>
public class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_unsigned_long_long() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// A null holder is passed as IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning pointer holder.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address bound to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper over a native pointer, recycled through
/// ObjectPool&lt;RigidBodyPtrSetVector&gt;.Instance.
/// </summary>
public class RigidBodyPtrSetVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership first, then the handle.
  /// </summary>
  public RigidBodyPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(RigidBodyPtrSetVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~RigidBodyPtrSetVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock covers both the flag change and the handle reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<RigidBodyPtrSetVector> GetObjectPool() { return global::ixdedor.ObjectPool<RigidBodyPtrSetVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr; the second argument does nothing.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder that only carries an address.
/// </summary>
public class SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_ixdedor__RigidBodyEmitter_p_ixdedor__RigidBody_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address; no strings are marshalled through it.
/// </summary>
public class SWIGTYPE_p_p_char {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr as given.
  /// </summary>
  public SWIGTYPE_p_p_char(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_p_char() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null maps to IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_p_char obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no invocation logic of its own.
/// </summary>
public class SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address and ignores the bool.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Callback2T_ixdedor__Journal_p_std__exception_R_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; it does not call into the address it carries.
/// </summary>
public class SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr bound to this holder.
  /// </summary>
  public SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_Callback2T_ixdedorSDK__Assembly_p_bool_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Event1T_unsigned_long_long_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder, separate from SWIGTYPE_p_Job__Delegate despite the similar shape.
/// </summary>
public class SWIGTYPE_p_ixdedor__Job__Delegate {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Job__Delegate(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Job__Delegate() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Job__Delegate obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__ParameterPtrVector {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address; the bool argument is unused.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParameterPtrVector(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ParameterPtrVector() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ParameterPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address with no lookup members.
/// </summary>
public class SWIGTYPE_p_ParameterTable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr exactly as given.
  /// </summary>
  public SWIGTYPE_p_ParameterTable(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ParameterTable() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ParameterTable obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper around a native pointer with standard disposal and pooling.
/// </summary>
public class ParticlePtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The base constructor receives false, then the flag and the handle are set.
  /// </summary>
  public ParticlePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ParticlePtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ParticlePtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Dispose can run more than once; only the first call with an owned, nonzero pointer changes the
  /// flag.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ParticlePtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<ParticlePtrVector>.Instance; }
}

/// <summary>
/// Opaque, non-owning pointer holder.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorData__EntityPtr_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper; recycling sets a new pointer and ownership through
/// ReconfigurePooledObject.
/// </summary>
public class PrismaticFrame : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts IntPtr.Zero; getCPtr then returns a zero pointer.
  /// </summary>
  public PrismaticFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(PrismaticFrame obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~PrismaticFrame() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Sets ownership, then updates the pointer through the overridable setter.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<PrismaticFrame> GetObjectPool() { return global::ixdedor.ObjectPool<PrismaticFrame>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__SolveIslandData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr; the bool is not stored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__SolveIslandData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__SolveIslandData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__SolveIslandData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no cleanup of its own.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder; the address stays fixed for the holder's life.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// A double followed by a ulong. Both are 8 bytes, so the struct is 16 bytes with no padding, time
/// at offset 0 and count at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct TimingInfo { public double time; public ulong count; }

/// <summary>
/// Pooled pointer wrapper; separate from the Vec4 struct, it holds only an address and a flag.
/// </summary>
public class Vec4Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership and pointer after calling the CSBase constructor with false.
  /// </summary>
  public Vec4Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec4Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec4Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Empties the handle on every call and clears ownership at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec4Vector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec4Vector>.Instance; }
}

/// <summary>
/// Pooled wrapper over a native pointer with the standard members.
/// </summary>
public class GranularBodyPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public GranularBodyPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Returns IntPtr.Zero for null or after disposal, otherwise the live handle.
  /// </summary>
  public static HandleRef getCPtr(GranularBodyPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GranularBodyPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Replaces flag and pointer together for reuse.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GranularBodyPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<GranularBodyPtrVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address, separate from the pooled Angle wrapper.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr bound to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Angle_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it does not create or join threads.
/// </summary>
public class SWIGTYPE_p_std__thread__native_handle_type {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address; the bool is ignored.
  /// </summary>
  public SWIGTYPE_p_std__thread__native_handle_type(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_std__thread__native_handle_type() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_std__thread__native_handle_type obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper, recycled through its pool and emptied by Dispose.
/// </summary>
public class WireMaterial : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The ownership flag and the handle are set after the base call.
  /// </summary>
  public WireMaterial(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(WireMaterial obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~WireMaterial() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The ownership branch runs only when the flag is true and the handle is nonzero.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<WireMaterial> GetObjectPool() { return global::ixdedor.ObjectPool<WireMaterial>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address; no listener is registered through it.
/// </summary>
public class SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper around a native pointer with shared pool and disposal members.
/// </summary>
public class UniqueIdVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts any pointer value, including IntPtr.Zero.
  /// </summary>
  public UniqueIdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(UniqueIdVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~UniqueIdVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Sets the new ownership before the new pointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<UniqueIdVector> GetObjectPool() { return global::ixdedor.ObjectPool<UniqueIdVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address with no lookup members.
/// </summary>
public class SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_HashTableT_char_const_p_ixdedor__ref_ptrT_ixdedor__Statistics__AbstractData_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it produces no random numbers itself.
/// </summary>
public class SWIGTYPE_p_std__mt19937 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address; the second argument is unused.
  /// </summary>
  public SWIGTYPE_p_std__mt19937(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_std__mt19937() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_std__mt19937 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder.
/// </summary>
public class SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr as given.
  /// </summary>
  public SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_HashTableT_ixdedor__Thread_p_unsigned_int_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper whose state is a private handle and a protected ownership flag.
/// </summary>
public class MaterialPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the flag, then a HandleRef tied to this instance.
  /// </summary>
  public MaterialPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(MaterialPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~MaterialPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Dispose empties the handle on every call and clears ownership only the first time an owned,
  /// nonzero pointer is present.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<MaterialPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<MaterialPtrVector>.Instance; }
}

/// <summary>
/// Pooled wrapper over a native pointer, recycled through
/// ObjectPool&lt;ContactMaterialPtrVector&gt;.Instance.
/// </summary>
public class ContactMaterialPtrVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The base constructor receives false before the flag and handle are stored.
  /// </summary>
  public ContactMaterialPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ContactMaterialPtrVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ContactMaterialPtrVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Overwrites the flag and then the pointer for a recycled instance.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ContactMaterialPtrVector> GetObjectPool() { return global::ixdedor.ObjectPool<ContactMaterialPtrVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr; the bool is ignored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no element access or length.
/// </summary>
public class SWIGTYPE_p_ixdedor__RealValarray {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__RealValarray(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__RealValarray() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__RealValarray obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Point2D_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque holder for a native address; it runs nothing itself.
/// </summary>
public class SWIGTYPE_p_ixdedor__IndexLambdaKernel {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__IndexLambdaKernel(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__IndexLambdaKernel() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__IndexLambdaKernel obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled pointer wrapper with the standard pool, disposal and reconfiguration members.
/// </summary>
public class GranularBodySemantics : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts any pointer and ownership flag.
  /// </summary>
  public GranularBodySemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(GranularBodySemantics obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~GranularBodySemantics() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Finalizer and explicit disposal end in the same state: flag false and handle empty.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<GranularBodySemantics> GetObjectPool() { return global::ixdedor.ObjectPool<GranularBodySemantics>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr; the second argument has no effect.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__Physics__GranularBodyPtr_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque holder for a native address; nothing here calls through it.
/// </summary>
public class SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address bound to this holder.
  /// </summary>
  public SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// An enum with no named members: values come only from casts of the underlying int, and the
/// default is 0.
/// </summary>
public enum RealModeEnum { }

/// <summary>
/// No named members are declared, so a value of this type is obtained only by casting an int.
/// </summary>
public enum BuildConfiguration { }

/// <summary>
/// Non-owning pointer holder; it reads nothing through the address.
/// </summary>
public class SWIGTYPE_p_ixdedorSDK__SimulationFrameReader {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedorSDK__SimulationFrameReader(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorSDK__SimulationFrameReader() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorSDK__SimulationFrameReader obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it writes nothing through the address.
/// </summary>
public class SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address; the bool is discarded.
  /// </summary>
  public SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorSDK__SimulationFrameWriter obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address. Dropping it does not release whatever the address refers
/// to.
/// </summary>
public class SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__Journal_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque, non-owning pointer holder.
/// </summary>
public class SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records the address as given.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ref_ptrT_ixdedorData__JournalArchive__Session_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr; the second argument is ignored.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorNet__StructuredMessage_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; no threshold value is read through it here.
/// </summary>
public class SWIGTYPE_p_MergeSplitThreshold {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address bound to this holder.
  /// </summary>
  public SWIGTYPE_p_MergeSplitThreshold(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_MergeSplitThreshold() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_MergeSplitThreshold obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address; it writes no text.
/// </summary>
public class SWIGTYPE_p_ixdedor__LogStream {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__LogStream(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__LogStream() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__LogStream obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it carries only an address.
/// </summary>
public class SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_CLEAR_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder of the same shape as its neighbours.
/// </summary>
public class SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address; the bool is unused.
  /// </summary>
  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_END_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque holder for a native address.
/// </summary>
public class SWIGTYPE_p_ModifierT_int_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ModifierT_int_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ModifierT_int_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ModifierT_int_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning pointer holder that only carries an address.
/// </summary>
public class SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address anchored to this holder.
  /// </summary>
  public SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_ixdedor__Notify__NotifyLevel_ixdedor__Notify__NOTIFY_LOGONLY_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no set operations of its own.
/// </summary>
public class SWIGTYPE_p_IndexHashSet {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr; the second argument is ignored.
  /// </summary>
  public SWIGTYPE_p_IndexHashSet(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_IndexHashSet() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_IndexHashSet obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pooled wrapper around a native pointer with standard disposal and pooling.
/// </summary>
public class ParticleSemantics : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores ownership and the handle after the base call with false.
  /// </summary>
  public ParticleSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ParticleSemantics obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ParticleSemantics() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// The lock on this instance groups the flag test, the flag reset and the handle reset into one
  /// step.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ParticleSemantics> GetObjectPool() { return global::ixdedor.ObjectPool<ParticleSemantics>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper; separate from the Vec4f struct, it holds only an address and a flag.
/// </summary>
public class Vec4fVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts any pointer and ownership value.
  /// </summary>
  public Vec4fVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Vec4fVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Vec4fVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Flag first, then pointer through the virtual setter.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Vec4fVector> GetObjectPool() { return global::ixdedor.ObjectPool<Vec4fVector>.Instance; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__INlSolveDataH5 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__INlSolveDataH5(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__INlSolveDataH5() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__INlSolveDataH5 obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the address bound to this holder.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__SolveGroupData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Records cPtr; the bool is discarded.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__SolveGroupData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__SolveGroupData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__SolveGroupData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; no report is produced through it here.
/// </summary>
public class SWIGTYPE_p_ixdedor__TaskTimingReportHandle {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address with this holder as owner object.
  /// </summary>
  public SWIGTYPE_p_ixdedor__TaskTimingReportHandle(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__TaskTimingReportHandle() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__TaskTimingReportHandle obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Non-owning holder for a native address with no element access.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps cPtr as given.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__Task_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Opaque pointer holder; it reads no time value itself.
/// </summary>
public class SWIGTYPE_p_ixdedor__ClockRef {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the address unchanged.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ClockRef(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ClockRef() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ClockRef obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// AttributeUsage.All lets this marker attach to any target. It carries no data, and nothing here
/// reads it, so any effect depends on tools or code that look for it by type.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class NotNullAttribute : Attribute { }

/// <summary>
/// Pooled wrapper over a native pointer with the standard members.
/// </summary>
public class ParticleSystemRefVector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The base constructor receives false before the flag and the handle are stored.
  /// </summary>
  public ParticleSystemRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(ParticleSystemRefVector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~ParticleSystemRefVector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Ends with an empty handle, so getCPtr afterwards returns IntPtr.Zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<ParticleSystemRefVector> GetObjectPool() { return global::ixdedor.ObjectPool<ParticleSystemRefVector>.Instance; }
}

/// <summary>
/// Pooled pointer wrapper recycled through ObjectPool&lt;Int64Vector&gt;.Instance.
/// </summary>
public class Int64Vector : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Accepts IntPtr.Zero or any other pointer, owned or borrowed.
  /// </summary>
  public Int64Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(Int64Vector obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Int64Vector() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Overwrites ownership and pointer for a recycled instance.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  public static global::ixdedor.ObjectPool<Int64Vector> GetObjectPool() { return global::ixdedor.ObjectPool<Int64Vector>.Instance; }
}

/// <summary>
/// Pooled wrapper around a native pointer; its life cycle matches the other pooled types in this
/// namespace.
/// </summary>
public class QuatLockData : global::ixdedor.CSBase, IDisposable, global::ixdedor.IPoolable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the flag, then a HandleRef tied to this wrapper.
  /// </summary>
  public QuatLockData(IntPtr cPtr, bool cMemoryOwn) : base(false) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  public static HandleRef getCPtr(QuatLockData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~QuatLockData() { Dispose(false); }
  public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  /// <summary>
  /// Clears ownership once for an owned, nonzero pointer and empties the handle on every call.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock (this) { if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) { swigCMemOwn = false;  } swigCPtr = new HandleRef(null, IntPtr.Zero); } }
  protected internal virtual void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  public void ReconfigurePooledObject(IntPtr cPtr, bool own) { swigCMemOwn = own; ReconfigureSwigPointer(cPtr); }
  /// <summary>
  /// Returns the object ObjectPool&lt;QuatLockData&gt; exposes as Instance, used together with
  /// ReconfigurePooledObject for reuse.
  /// </summary>
  public static global::ixdedor.ObjectPool<QuatLockData> GetObjectPool() { return global::ixdedor.ObjectPool<QuatLockData>.Instance; }
}

}

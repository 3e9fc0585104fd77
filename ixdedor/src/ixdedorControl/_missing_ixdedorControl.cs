// SWIG wrapper, opaque-pointer, value and enum types of the ixdedorControl module that 006 uses but lacked,
// generated from their call sites by stubs/ixdedor-native/regen.py (SWIG protocol members only).
using System;
using System.Runtime.InteropServices;

namespace ixdedorControl {

/// <summary>
/// Holds a native pointer with no ownership flag, no Dispose and no finalizer, so it never acts on
/// the native object's lifetime. It does not derive from CSBase and does not join an object pool.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleData {
  /// <summary>
  /// Paired with this wrapper so the wrapper stays reachable during an interop call that receives
  /// the handle. Only the constructors assign it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores cPtr as given, with no check.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__ParticleData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Protected, so only subclasses can create an instance without a pointer. Such an instance's
  /// getCPtr returns IntPtr.Zero.
  /// </summary>
  protected SWIGTYPE_p_ixdedor__Physics__ParticleData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  /// <summary>
  /// Null maps to a zero HandleRef, as in the owning wrappers, so native code receives a zero
  /// pointer for a missing object.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Same pointer-only shape as the type above, with no ownership, disposal or pooling.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactInstance obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper; this class does not track the lifetime of what the pointer refers to.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__GeometryData {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__Physics__GeometryData(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__Physics__GeometryData() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__GeometryData obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper. The field is private, so the static getCPtr is the only way to read its
/// pointer.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper. Two instances built from one IntPtr are separate objects with equal
/// pointers, and default reference comparison treats them as different.
/// </summary>
public class SWIGTYPE_p_ixdedorControl__Operation {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorControl__Operation(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorControl__Operation() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__Operation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper with the same three members. A subclass can use the protected constructor
/// to start from a zero pointer.
/// </summary>
public class SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__ListT_ixdedorControl__EventSensor__EventPrioHolderT_ixdedorControl__SensorEventRef_t_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper. getCPtr gives a zero pointer both for an instance built with IntPtr.Zero
/// and for null.
/// </summary>
public class SWIGTYPE_p_ixdedorControl__CallbackActionImplementation {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorControl__CallbackActionImplementation(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorControl__CallbackActionImplementation() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__CallbackActionImplementation obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Same pointer-only shape. It has no conversion to or from the neighbouring callback wrapper
/// types, which are unrelated classes.
/// </summary>
public class SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__CallbackR1ActionImplementationT_void_double_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper like its neighbours. Construction cannot fail on any pointer value,
/// including zero.
/// </summary>
public class SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedorControl__Callback2ActionImplementationT_double_long_long_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

/// <summary>
/// Pointer-only wrapper, the last in this module. Like the rest it is neither IDisposable nor
/// poolable, so a using statement cannot be applied to it.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t {
  private HandleRef swigCPtr;
  public SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t(IntPtr cPtr, bool futureUse) { swigCPtr = new HandleRef(this, cPtr); }
  protected SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t() { swigCPtr = new HandleRef(null, IntPtr.Zero); }
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorControl__SensorEvent_p_t obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
}

}

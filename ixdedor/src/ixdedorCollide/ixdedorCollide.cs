/*
 * Defines 27 thin wrapper classes, each holding one native address in a HandleRef so it can be
 * passed as a typed argument to native calls. Every class follows one pattern. A constructor
 * stores the address, a parameterless constructor stores a zero address, and a static getCPtr
 * turns the wrapper, or null, back into a HandleRef. None of them owns, frees or reassigns its
 * address, and they share no base type, so the class itself is what tells one native pointer type
 * from another.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The stored address is never checked, so a zero cPtr still produces a non-null wrapper; callers
/// testing for a missing result must compare getCPtr(obj).Handle with IntPtr.Zero rather than test
/// the object for null.
/// </summary>
public class SWIGTYPE_p_size_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is accepted and ignored: passing true or false builds the same wrapper.
  /// </summary>
  public SWIGTYPE_p_size_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_size_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_size_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef(this, cPtr) keeps this wrapper reachable until a platform invoke call that receives
  /// the handle returns; it does nothing to keep the native memory alive.
  /// </summary>
  public SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// There is no Dispose method or finalizer, so dropping the wrapper leaves the native object
/// untouched.
/// </summary>
public class SWIGTYPE_p_LocalContactPoint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_LocalContactPoint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form pairs a zero address with a null wrapper, so getCPtr on it returns the
  /// same kind of handle as getCPtr(null).
  /// </summary>
  public SWIGTYPE_p_LocalContactPoint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For a null argument a fresh zero HandleRef is built on each call; otherwise the stored one is
  /// returned unchanged.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// swigCPtr is private and assigned only in the constructors, so a wrapper's address cannot change
/// after construction; unlike Trimesh there is no ReconfigureSwigPointer and no pooling.
/// </summary>
public class SWIGTYPE_p_HierarchicalGrid {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HierarchicalGrid(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_HierarchicalGrid() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HierarchicalGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Equality is not overridden, so two wrappers built from the same address compare unequal with ==
/// or Equals; compare getCPtr(a).Handle with getCPtr(b).Handle to test for the same native object.
/// </summary>
public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// This class and the other wrapper classes here hold the same data but share no base type, so the
/// compiler rejects passing one where another is expected.
/// </summary>
public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Example: new SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t(p, false) gives getCPtr(obj).Handle == p,
/// while the parameterless constructor gives IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// No locking is done; the handle is written once during construction and afterwards only read, by
/// getCPtr.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticlePairContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Holding this wrapper does not extend the native object's lifetime; if that object is released
/// elsewhere, the stored address still reads as non-zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__ParticleGeometryContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Construction makes no native call, so creating one of these wrappers cannot leave a pending
/// native exception behind.
/// </summary>
public class SWIGTYPE_p_ixdedor__PlaneTT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__PlaneTT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__PlaneTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__PlaneTT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// getCPtr never returns null, because HandleRef is a value type; at worst it returns a handle
  /// whose address is zero.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// The class and its constructor are public, so any IntPtr can be wrapped; nothing checks what the
/// address points to.
/// </summary>
public class SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// An instance made with the parameterless constructor can never be given an address later, since
/// no member writes swigCPtr after construction.
/// </summary>
public class SWIGTYPE_p_p_ixdedor__ContactMaterial {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_ixdedor__ContactMaterial(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_ixdedor__ContactMaterial() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_ixdedor__ContactMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Because the constructor passes this as the HandleRef wrapper, the handle returned by getCPtr
/// refers back to this instance through its Wrapper property.
/// </summary>
public class SWIGTYPE_p_CollisionGroupManager__GroupIdHash {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CollisionGroupManager__GroupIdHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// For a null argument the returned HandleRef has a null Wrapper and an IntPtr.Zero Handle,
/// matching what the parameterless constructor stores.
/// </summary>
public class SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__Physics__Geometry__LinePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Returning obj.swigCPtr hands back a copy of the struct, so nothing a caller does with the result
/// changes what this wrapper holds.
/// </summary>
public class SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__SymmetricPairT_ixdedorCollide__Geometry_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// This class is not IPoolable and has no GetObjectPool, so each construction allocates a new
/// managed object.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Vec2TT_unsigned_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// The same IntPtr may be wrapped by several instances at once; each keeps its own HandleRef and
/// none affects the others.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedorCollide__ContactPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Like the getCPtr calls Trimesh makes on its vector arguments, getCPtr here is the step that
/// turns the wrapper into the HandleRef handed to a native call.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedorCollide__ContactPoint_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedorCollide__ContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedorCollide__ContactPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedorCollide__ContactPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// getCPtr is static, so it can be called with a null reference without raising a
/// NullReferenceException.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// After getCPtr, a wrapper holding a zero address and a null reference cannot be told apart: both
/// give Handle == IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__RigidBody_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__RigidBody_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__RigidBody_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__RigidBody_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Nothing here reads or writes the memory at the stored address; the class only carries the
/// number.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__Physics__GeometryRef_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__Physics__GeometryRef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__Physics__GeometryRef_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorpodIteratorT_ixdedor__Physics__GeometryRef_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// ToString and GetHashCode are the object defaults, so neither reflects the stored address; use
/// getCPtr(obj).Handle when the address is needed as a key.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Getting the raw IntPtr back takes getCPtr(obj).Handle, since no conversion operator is defined.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_std__pairT_ixdedor__Physics__ParticlePtr_ixdedor__Physics__GeometryPtr_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// The class is not sealed; a subclass inherits getCPtr unchanged but cannot reach swigCPtr, which
/// is private.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__LocalParticleGeometryContact_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// An object built with the parameterless constructor hands a zero address, through getCPtr, to any
/// native call that receives it.
/// </summary>
public class SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__ContactPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

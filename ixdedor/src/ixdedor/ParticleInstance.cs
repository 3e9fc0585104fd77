/*
 * Wraps a native particle instance as a subclass of the entity-instance wrapper and keeps two
 * pointers: its own swigCPtr for particle calls, and the upcast pointer stored by the base for
 * entity calls. Construction either adopts an existing pointer or builds a new owned native
 * instance from nothing, from particle data plus an index, from another entity instance, or from
 * an entity pointer. Most accessors return non-owning pointer wrappers. Position, velocity,
 * oldVelocity, force, color and geometryContactVector return vector values instead.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ParticleInstance : ixdedorData.EntityInstance {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after it passes through the native upcast function, while this
  /// class keeps the original pointer for particle-specific calls.
  /// </summary>
  public ParticleInstance(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticleInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together; updating only one would leave particle calls and entity
  /// calls using different native addresses.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticleInstance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is the field inherited from the entity wrapper, so once this override clears it,
  /// base.Dispose sees ownership already given up.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticleInstance(swigCPtr);
        }
      }
      // Runs on every call and inside the same lock, whichever branch ran above.
      base.Dispose(disposing);
    }
  }

  public ParticleInstance() : this(ixdedorSWIGPINVOKE.new_ParticleInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native instance from particle data and an index; this wrapper owns the result and
  /// deletes it on disposal.
  /// </summary>
  public ParticleInstance(SWIGTYPE_p_ixdedor__Physics__ParticleData data, uint index) : this(ixdedorSWIGPINVOKE.new_ParticleInstance__SWIG_1(SWIGTYPE_p_ixdedor__Physics__ParticleData.getCPtr(data), index), true) {
  }

  /// <summary>
  /// Any error the native constructor recorded as pending is rethrown here, after the wrapper has
  /// been built.
  /// </summary>
  public ParticleInstance(ixdedorData.EntityInstance other) : this(ixdedorSWIGPINVOKE.new_ParticleInstance__SWIG_2(ixdedorData.EntityInstance.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleInstance(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ParticleInstance__SWIG_3(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned with ownership false, so disposing or finalizing the wrapper never frees native
  /// memory.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParticleState state() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_state__SWIG_0(swigCPtr);
    SWIGTYPE_p_ixdedor__ParticleState ret = new SWIGTYPE_p_ixdedor__ParticleState(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper rather than a copied double; the other default and
  /// per-particle scalar accessors below follow the same pattern.
  /// </summary>
  public SWIGTYPE_p_double defaultRadius() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_defaultRadius__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_defaultMass__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_defaultCollisionGroupSet__SWIG_0(swigCPtr);
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_defaultInvMass__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the pointer accessors, this returns a Vec3 value straight from the native call, with no
  /// ownership to manage; velocity, oldVelocity and force work the same way.
  /// </summary>
  public Vec3 position() {
    Vec3 ret = ixdedorSWIGPINVOKE.ParticleInstance_position__SWIG_0(swigCPtr);
    return ret;
  }

  public Vec3 velocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.ParticleInstance_velocity__SWIG_0(swigCPtr);
    return ret;
  }

  public Vec3 oldVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.ParticleInstance_oldVelocity__SWIG_0(swigCPtr);
    return ret;
  }

  public Vec3 force() {
    Vec3 ret = ixdedorSWIGPINVOKE.ParticleInstance_force__SWIG_0(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_double life() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_life__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_radius__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_mass__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_invMass__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The Uuid wrapper is non-owning, so disposing it leaves the native identifier intact.
  /// </summary>
  public Uuid materialUuid() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_materialUuid__SWIG_0(swigCPtr);
    Uuid ret = new Uuid(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr collisionGroupSet() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_collisionGroupSet__SWIG_0(swigCPtr);
    SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned char, wrapped without ownership.
  /// </summary>
  public SWIGTYPE_p_unsigned_char tier() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_tier__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// cellIndex, cellSlot and oldCell each return a non-owning pointer wrapper of the matching
  /// unsigned integer width.
  /// </summary>
  public SWIGTYPE_p_unsigned_int cellIndex() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_cellIndex__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_cellSlot__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_oldCell__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning unsigned-int pointer wrapper, not a list object.
  /// </summary>
  public SWIGTYPE_p_unsigned_int geometryContactList() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_geometryContactList__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_solveBodyIndex__SWIG_0(swigCPtr);
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps the native graph node pointer without ownership.
  /// </summary>
  public SWIGTYPE_p_ixdedor__Physics__GraphNodePtr graphNode() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleInstance_graphNode__SWIG_0(swigCPtr);
    SWIGTYPE_p_ixdedor__Physics__GraphNodePtr ret = new SWIGTYPE_p_ixdedor__Physics__GraphNodePtr(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a Vec4f value directly from native code.
  /// </summary>
  public Vec4f color() {
    Vec4f ret = ixdedorSWIGPINVOKE.ParticleInstance_color__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a Vec3 value, in the same way as position.
  /// </summary>
  public Vec3 geometryContactVector() {
    Vec3 ret = ixdedorSWIGPINVOKE.ParticleInstance_geometryContactVector__SWIG_0(swigCPtr);
    return ret;
  }
}

}

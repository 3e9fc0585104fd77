/*
 * Wraps a native particle handle so managed code can read and change a particle's physics fields
 * and step its integration, through calls into ixdedorSWIGPINVOKE. Each wrapper keeps two views of
 * one native pointer: swigCPtr for ParticlePtr calls, and an upcast copy held by the EntityPtr
 * base. The constructor and ReconfigureSwigPointer keep the two in step. The cMemoryOwn flag
 * decides whether Dispose releases the native object, by unreference for referenced classes or by
 * delete_ParticlePtr otherwise. Accessors come in pairs: bare-name ones mostly return pointer
 * wrappers, get-prefixed ones mostly return plain values, and set methods write the fields back.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ParticlePtr : ixdedorData.EntityPtr {
  /// <summary>
  /// The native pointer as a ParticlePtr. Wrapping it in a HandleRef keeps this managed wrapper
  /// from being collected while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after ParticlePtr_SWIGUpcast converts it, and that result may
  /// differ from cPtr. Each level therefore stores its own copy instead of sharing cPtr.
  /// </summary>
  public ParticlePtr(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ParticlePtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticlePtr obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer in place. The own field is set first, then the base's copy through the
  /// same upcast the constructor uses, so both levels keep pointing at one native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ParticlePtr_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two concurrent Dispose calls from both seeing ownership and
    // both releasing the native object.
    lock(this) {
      // Referenced classes are released by dropping a reference instead of deleting, so the native
      // object is not deleted from here.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a later Dispose finds swigCMemOwn false
          // and skips the release.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while unreferencing is swallowed, so disposal
            // still reaches base.Dispose.
            this.unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ParticlePtr(swigCPtr);
        }
      }
      // Runs whether or not anything was released above, and the base sees the ownership flag
      // already cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object, and this wrapper owns it (true).
  /// </summary>
  public ParticlePtr() : this(ixdedorSWIGPINVOKE.new_ParticlePtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from an existing entity pointer. If the native side recorded an exception during
  /// construction, it is rethrown here as a managed exception.
  /// </summary>
  public ParticlePtr(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ParticlePtr__SWIG_1(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the EntityPtr overload, but starts from an EntityInstance handle, which is zero when
  /// instance is null.
  /// </summary>
  public ParticlePtr(ixdedorData.EntityInstance instance) : this(ixdedorSWIGPINVOKE.new_ParticlePtr__SWIG_2(ixdedorData.EntityInstance.getCPtr(instance)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns ptr into this native object and wraps the returned pointer with ownership false, so
  /// disposing the result never frees native memory.
  /// </summary>
  public ParticlePtr Assign(ixdedorData.EntityPtr ptr) {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticlePtr_Assign__SWIG_0(swigCPtr, ixdedorData.EntityPtr.getCPtr(ptr)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtr Assign(ixdedorData.EntityInstance instance) {
    ParticlePtr ret = new ParticlePtr(ixdedorSWIGPINVOKE.ParticlePtr_Assign__SWIG_1(swigCPtr, ixdedorData.EntityInstance.getCPtr(instance)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this marks the returned ParticleInstance as owning its native
  /// pointer, so disposing it releases that memory.
  /// </summary>
  public ParticleInstance instance() {
    return new ParticleInstance(ixdedorSWIGPINVOKE.ParticlePtr_instance__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// A zero pointer from the native side yields null instead of a wrapper around address zero.
  /// </summary>
  public ParticleSemantics __deref__() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ParticlePtr___deref____SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ParticleSemantics(cPtr, false);
  }

  /// <summary>
  /// From here on, bare-name accessors that return a SWIGTYPE wrapper or Uuid wrap whatever pointer
  /// the native call returns with ownership false. Disposing such a wrapper frees nothing.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParticleState state() {
    return new SWIGTYPE_p_ixdedor__ParticleState(ixdedorSWIGPINVOKE.ParticlePtr_state__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double defaultRadius() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_defaultRadius__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double defaultMass() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_defaultMass__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticlePtr_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double defaultInvMass() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_defaultInvMass__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Vec3 and Vec4f results come straight back from the native call, with no wrapper object or
  /// ownership flag.
  /// </summary>
  public Vec3 position() {
    return ixdedorSWIGPINVOKE.ParticlePtr_position__SWIG_0(swigCPtr);
  }

  public Vec3 velocity() {
    return ixdedorSWIGPINVOKE.ParticlePtr_velocity__SWIG_0(swigCPtr);
  }

  public Vec3 oldVelocity() {
    return ixdedorSWIGPINVOKE.ParticlePtr_oldVelocity__SWIG_0(swigCPtr);
  }

  public Vec3 force() {
    return ixdedorSWIGPINVOKE.ParticlePtr_force__SWIG_0(swigCPtr);
  }

  public SWIGTYPE_p_double life() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_life__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double radius() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_radius__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double mass() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_mass__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double invMass() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ParticlePtr_invMass__SWIG_0(swigCPtr), false);
  }

  public Uuid materialUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.ParticlePtr_materialUuid__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr collisionGroupSet() {
    return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticlePtr_collisionGroupSet__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_char tier() {
    return new SWIGTYPE_p_unsigned_char(ixdedorSWIGPINVOKE.ParticlePtr_tier__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int cellIndex() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ParticlePtr_cellIndex__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    return new SWIGTYPE_p_unsigned_short(ixdedorSWIGPINVOKE.ParticlePtr_cellSlot__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ParticlePtr_oldCell__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ParticlePtr_geometryContactList__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    return new SWIGTYPE_p_unsigned_int(ixdedorSWIGPINVOKE.ParticlePtr_solveBodyIndex__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__Physics__GraphNodePtr graphNode() {
    return new SWIGTYPE_p_ixdedor__Physics__GraphNodePtr(ixdedorSWIGPINVOKE.ParticlePtr_graphNode__SWIG_0(swigCPtr), false);
  }

  public Vec4f color() {
    return ixdedorSWIGPINVOKE.ParticlePtr_color__SWIG_0(swigCPtr);
  }

  public Vec3 geometryContactVector() {
    return ixdedorSWIGPINVOKE.ParticlePtr_geometryContactVector__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The get-prefixed accessors call separate native entry points. getState, getMaterialUuid,
  /// getCollisionGroupSet and getGraphNode still return non-owning pointer wrappers, while the rest
  /// return plain values.
  /// </summary>
  public SWIGTYPE_p_ixdedor__ParticleState getState() {
    return new SWIGTYPE_p_ixdedor__ParticleState(ixdedorSWIGPINVOKE.ParticlePtr_getState(swigCPtr), false);
  }

  public Vec3 getPosition() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getPosition(swigCPtr);
  }

  public Vec3 getVelocity() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getVelocity(swigCPtr);
  }

  public Vec3 getOldVelocity() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getOldVelocity(swigCPtr);
  }

  public Vec3 getForce() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getForce(swigCPtr);
  }

  public double getLife() {
    double ret = ixdedorSWIGPINVOKE.ParticlePtr_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = ixdedorSWIGPINVOKE.ParticlePtr_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = ixdedorSWIGPINVOKE.ParticlePtr_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = ixdedorSWIGPINVOKE.ParticlePtr_getInvMass(swigCPtr);
    return ret;
  }

  public Uuid getMaterialUuid() {
    return new Uuid(ixdedorSWIGPINVOKE.ParticlePtr_getMaterialUuid(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticlePtr_getCollisionGroupSet(swigCPtr), false);
  }

  /// <summary>
  /// Native byte, uint and ushort results are returned as they arrive, with no range check on the
  /// managed side.
  /// </summary>
  public byte getTier() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getTier(swigCPtr);
  }

  public uint getCellIndex() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getCellIndex(swigCPtr);
  }

  public ushort getCellSlot() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getCellSlot(swigCPtr);
  }

  public uint getOldCell() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getOldCell(swigCPtr);
  }

  public uint getGeometryContactList() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getGeometryContactList(swigCPtr);
  }

  public uint getSolveBodyIndex() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getSolveBodyIndex(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__Physics__GraphNodePtr getGraphNode() {
    return new SWIGTYPE_p_ixdedor__Physics__GraphNodePtr(ixdedorSWIGPINVOKE.ParticlePtr_getGraphNode(swigCPtr), false);
  }

  public Vec4f getColor() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getColor(swigCPtr);
  }

  public Vec3 getGeometryContactVector() {
    return ixdedorSWIGPINVOKE.ParticlePtr_getGeometryContactVector(swigCPtr);
  }

  /// <summary>
  /// Passes clock_timeStep unchanged to the native side. integratePosition and integrateVelocity
  /// below take the same argument but call their own native functions.
  /// </summary>
  public void integrate(double clock_timeStep) {
    ixdedorSWIGPINVOKE.ParticlePtr_integrate(swigCPtr, clock_timeStep);
  }

  public void integratePosition(double clock_timeStep) {
    ixdedorSWIGPINVOKE.ParticlePtr_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    ixdedorSWIGPINVOKE.ParticlePtr_integrateVelocity(swigCPtr, clock_timeStep);
  }

  /// <summary>
  /// Plain-value setters pass their argument straight through and do not check for a pending native
  /// exception.
  /// </summary>
  public void setColor(Vec4f color) {
    ixdedorSWIGPINVOKE.ParticlePtr_setColor(swigCPtr, color);
  }

  public void setMass(double mass) {
    ixdedorSWIGPINVOKE.ParticlePtr_setMass(swigCPtr, mass);
  }

  public void setPosition(Vec3 position) {
    ixdedorSWIGPINVOKE.ParticlePtr_setPosition(swigCPtr, position);
  }

  public void setRadius(double radius) {
    ixdedorSWIGPINVOKE.ParticlePtr_setRadius(swigCPtr, radius);
  }

  public void setVelocity(Vec3 velocity) {
    ixdedorSWIGPINVOKE.ParticlePtr_setVelocity(swigCPtr, velocity);
  }

  /// <summary>
  /// value is passed as its handle, which is zero when value is null. Any exception the native side
  /// recorded during the call is rethrown afterwards.
  /// </summary>
  public void setState(SWIGTYPE_p_ixdedor__ParticleState value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setState(swigCPtr, SWIGTYPE_p_ixdedor__ParticleState.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setOldVelocity(swigCPtr, value);
  }

  public void setForce(Vec3 value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setForce(swigCPtr, value);
  }

  public void setLife(double value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setInvMass(swigCPtr, value);
  }

  /// <summary>
  /// Follows the same handle-and-rethrow pattern as setState. The same holds for
  /// setCollisionGroupSet and setGraphNode.
  /// </summary>
  public void setMaterialUuid(Uuid value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setMaterialUuid(swigCPtr, Uuid.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCollisionGroupSet(SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other plain-value setters, this passes the value through without a pending-exception
  /// check.
  /// </summary>
  public void setTier(byte value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setOldCell(swigCPtr, value);
  }

  public void setGeometryContactList(uint value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setSolveBodyIndex(swigCPtr, value);
  }

  public void setGraphNode(SWIGTYPE_p_ixdedor__Physics__GraphNodePtr value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setGraphNode(swigCPtr, SWIGTYPE_p_ixdedor__Physics__GraphNodePtr.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(Vec3 value) {
    ixdedorSWIGPINVOKE.ParticlePtr_setGeometryContactVector(swigCPtr, value);
  }

}

}

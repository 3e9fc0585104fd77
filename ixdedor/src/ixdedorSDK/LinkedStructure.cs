/*
 * Wraps a native linked-structure object so managed code can query and change it through P/Invoke
 * calls on ixdedorSDKSWIGPINVOKE. Each instance holds two views of one native pointer: its own
 * HandleRef for the calls declared here, and the upcast pointer given to the Assembly base for
 * inherited calls, so both must always change together. Lookups return non-owning wrappers, or
 * null when the native side yields a zero pointer, while findGroupIdCollection and segments return
 * wrappers that own their result. String arguments are sent as UTF-8 bytes, and each such call is
 * followed by a check that rethrows any exception the native call left pending.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class LinkedStructure : Assembly {
  /// <summary>
  /// Hides the base field so this class keeps the pointer typed for its own native calls; the base
  /// class stores the upcast pointer instead.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by LinkedStructure_SWIGUpcast, so base and derived
  /// calls reach the same object through their own types; cMemoryOwn decides whether Dispose
  /// releases it.
  /// </summary>
  public LinkedStructure(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.LinkedStructure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null to any method here
  /// hands a null pointer to the native side.
  /// </summary>
  public static HandleRef getCPtr(LinkedStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resetting only one of the two pointers would leave base and derived calls acting on different
  /// objects, so both are reset here, the base one through the upcast.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.LinkedStructure_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock so two disposals cannot both see ownership as set. For reference-counted
  /// objects, ownership is cleared before unreference so a repeated call does nothing, and an
  /// access violation raised by the native release is swallowed. For any other owned object it
  /// throws, because the native destructor cannot be called from here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Finds the structure a geometry belongs to; a zero pointer from the native side becomes null,
  /// and the returned wrapper never owns the object.
  /// </summary>
  public static LinkedStructure get(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructure_get__SWIG_0(ixdedorCollide.Geometry.getCPtr(geometry));
    return (cPtr == IntPtr.Zero) ? null : new LinkedStructure(cPtr, false);
  }

  /// <summary>
  /// Same lookup as above, keyed by a rigid body instead of a geometry.
  /// </summary>
  public static LinkedStructure get(ixdedor.RigidBody body) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructure_get__SWIG_2(ixdedor.RigidBody.getCPtr(body));
    return (cPtr == IntPtr.Zero) ? null : new LinkedStructure(cPtr, false);
  }

  public virtual void setMaterial(ixdedor.Material material) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  public virtual ixdedor.Material getMaterial() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructure_getMaterial(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public virtual uint getUniqueId() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getUniqueId(swigCPtr);
  }

  public virtual uint getDisabledCollisionGroupId() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getDisabledCollisionGroupId(swigCPtr);
  }

  /// <summary>
  /// Toggles collisions between this structure and one body; the matching getter below reads the
  /// same setting.
  /// </summary>
  public virtual void setEnableCollisions(ixdedor.RigidBody rb, bool enable) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_setEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb), enable);
  }

  public virtual bool getEnableCollisions(ixdedor.RigidBody rb) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
  }

  public virtual void setEnableCollisions(ixdedorCollide.Geometry geometry, bool enable) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_setEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
  }

  public virtual bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public virtual void addGroup(uint id) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_addGroup__SWIG_0(swigCPtr, id);
  }

  public virtual void removeGroup(uint id) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_removeGroup__SWIG_0(swigCPtr, id);
  }

  public virtual bool hasGroup(uint id) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_hasGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>
  /// The name overloads pass the string as UTF-8 bytes and then rethrow any exception the native
  /// call stored as pending, a check the id overloads above do not make.
  /// </summary>
  public virtual void addGroup(string name) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_addGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeGroup(string name) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_removeGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool hasGroup(string name) {
    bool ret = ixdedorSDKSWIGPINVOKE.LinkedStructure_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned collection owns its native object and releases it when disposed.
  /// </summary>
  public virtual ixdedorCollide.GroupIdCollection findGroupIdCollection() {
    return new ixdedorCollide.GroupIdCollection(ixdedorSDKSWIGPINVOKE.LinkedStructure_findGroupIdCollection(swigCPtr), true);
  }

  public virtual void setLinearVelocityDamping(ixdedor.Vec3 linearVelocityDamping) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
  }

  public virtual ixdedor.Vec3 getLinearVelocityDamping() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getLinearVelocityDamping(swigCPtr);
  }

  public virtual void setAngularVelocityDamping(ixdedor.Vec3 angularVelocityDamping) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_setAngularVelocityDamping(swigCPtr, angularVelocityDamping);
  }

  public virtual ixdedor.Vec3 getAngularVelocityDamping() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getAngularVelocityDamping(swigCPtr);
  }

  public virtual double getRestLength() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getRestLength(swigCPtr);
  }

  public virtual double getCurrentLength() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getCurrentLength(swigCPtr);
  }

  public virtual double getMass() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getMass(swigCPtr);
  }

  public virtual double getRestVolume() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getRestVolume(swigCPtr);
  }

  public virtual bool rebind() {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_rebind(swigCPtr);
  }

  /// <summary>
  /// Returns the native success flag; a null component is sent as a zero pointer.
  /// </summary>
  public virtual bool addComponent(LinkedStructureComponent component) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_addComponent(swigCPtr, LinkedStructureComponent.getCPtr(component));
  }

  public virtual bool removeComponent(LinkedStructureComponent component) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_removeComponent(swigCPtr, LinkedStructureComponent.getCPtr(component));
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so a native failure still throws; a
  /// missing component gives null.
  /// </summary>
  public LinkedStructureComponent getComponent(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.LinkedStructure_getComponent(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    LinkedStructureComponent ret = (cPtr == IntPtr.Zero) ? null : new LinkedStructureComponent(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range owns its native object, unlike the container from getSegmentsContainer below, whose
  /// wrapper is non-owning.
  /// </summary>
  public LinkedStructureSegmentRange segments() {
    return new LinkedStructureSegmentRange(ixdedorSDKSWIGPINVOKE.LinkedStructure_segments(swigCPtr), true);
  }

  public ulong getSegmentIndex(ixdedor.RigidBody rb) {
    return ixdedorSDKSWIGPINVOKE.LinkedStructure_getSegmentIndex(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
  }

  public LinkedSegmentRefContainer getSegmentsContainer() {
    return new LinkedSegmentRefContainer(ixdedorSDKSWIGPINVOKE.LinkedStructure_getSegmentsContainer(swigCPtr), false);
  }

  /// <summary>
  /// The four notification overrides forward straight to native code; the Simulation and Assembly
  /// overloads use separate native entry points.
  /// </summary>
  public override void addNotification(Simulation simulation) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(simulation));
  }

  public override void removeNotification(Simulation simulation) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(simulation));
  }

  public override void addNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_addNotification__SWIG_1_0(swigCPtr, Assembly.getCPtr(arg0));
  }

  public override void removeNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.LinkedStructure_removeNotification__SWIG_1_0(swigCPtr, Assembly.getCPtr(arg0));
  }
}
}

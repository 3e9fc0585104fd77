/*
 * Wraps a native assembly object in a managed class. It forwards each call to an entry point on
 * ixdedorSDKSWIGPINVOKE, passing the native pointer in swigCPtr and, for arguments, the pointers
 * that each wrapper type's static getCPtr hands back. Lookups turn the returned pointer into a new
 * wrapper that does not own the native object, or into null when the pointer is zero. Many of them
 * check SWIGPendingException after the call and rethrow any native error as a managed exception.
 * Constraint lookups reuse pooled wrappers instead of allocating new ones. This class's pointer
 * and the one held by ixdedor.Referenced are kept in step: the constructor and
 * ReconfigureSwigPointer both pass the upcast form to the base.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for one native assembly; it adds and removes child objects, looks them up by name
/// or Uuid, and reads or sets the assembly's transform, name and serialization state.
/// </summary>
public class Assembly : ixdedor.Referenced {
  /// <summary>
  /// Raw native pointer for the Assembly level, kept separately from the base's upcast pointer.
  /// Wrapping it in HandleRef keeps this object from being collected while a P/Invoke call that
  /// received it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after Assembly_SWIGUpcast converts it, while this class stores the
  /// unconverted one. cMemoryOwn decides whether Dispose later gives up the native reference; every
  /// lookup below passes false.
  /// </summary>
  public Assembly(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.Assembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than a NullReferenceException, so passing null to
  /// add, remove or a lookup hands the native side a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Assembly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be repointed together. Updating only one would leave this class and
  /// ixdedor.Referenced addressing different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base receives the same upcast conversion that the constructor applies, so both levels
    // again point at one native object.
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.Assembly_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so that two threads disposing the same wrapper cannot both release it.
  /// swigCMemOwn is cleared before any release, so a second Dispose call finds it false and
  /// releases nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference() and not destroyed
      // outright; wrappers that never owned the pointer skip straight to base.Dispose.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised by the native release is caught here, so
            // base.Dispose still runs afterwards.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // For an owned object that is not reference counted, ownership is dropped and the
        // exception leaves the lock before base.Dispose is reached.
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // Reached after unreference, and also when this wrapper owned nothing.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native assembly; true makes this wrapper its owner, so Dispose will call
  /// unreference on it.
  /// </summary>
  public Assembly() : this(ixdedorSDKSWIGPINVOKE.new_Assembly(), true) {
  }

  /// <summary>
  /// The add and remove overloads differ only in which native entry point they call, and C# picks
  /// that overload from the argument's static type at compile time. A Constraint held in a
  /// Serializable variable therefore reaches add(Serializable). Each overload returns the native
  /// bool unchanged.
  /// </summary>
  public bool add(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_0(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  public bool remove(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_0(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  public bool add(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_1(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  public bool remove(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_1(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  public bool add(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
  }

  public bool remove(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
  }

  public bool add(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// The extra flag is passed through to the native removal; the one-argument overload below calls
  /// a separate entry point and does not pass this flag.
  /// </summary>
  public bool remove(ixdedor.RigidBody body, bool removeAssociatedGeometries) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body), removeAssociatedGeometries);
  }

  public bool remove(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_4(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  public bool add(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_4(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool remove(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// Adds another assembly as a child, which is how assemblies nest; getParent and getAssemblies
  /// read that nesting back.
  /// </summary>
  public bool add(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
  }

  public bool remove(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_6(swigCPtr, Assembly.getCPtr(assembly));
  }

  public bool add(ixdedor.ContactMaterial contactMaterial) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_6(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
  }

  public bool remove(ixdedor.ContactMaterial contactMaterial) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_7(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
  }

  public bool add(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_7(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  public bool remove(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_8(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  public bool add(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_8(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  public bool remove(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.Assembly_remove__SWIG_9(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  /// <summary>
  /// Generic add that accepts any Serializable; this class has no matching remove(Serializable).
  /// </summary>
  public bool add(ixdedor.Serializable object_) {
    return ixdedorSDKSWIGPINVOKE.Assembly_add__SWIG_9(swigCPtr, ixdedor.Serializable.getCPtr(object_));
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, and recursive is passed straight
  /// through. The wrapper is built before the pending-exception check, so on a native error it is
  /// simply discarded and the exception thrown.
  /// </summary>
  public ixdedor.RigidBody getRigidBody(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    // Any exception the native side recorded during the call is retrieved and thrown here, in
    // place of returning ret.
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
	ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getRigidBody__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
	ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other lookups, the pending-exception check runs first, so on a native error no
  /// wrapper is taken from the pool.
  /// </summary>
  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
	ixdedor.Constraint ret = null;
	if (cPtr != IntPtr.Zero){
        // Reuses a Constraint wrapper from its pool and repoints it at cPtr with ownership false.
        // The caller receives a non-owning view of the native constraint, as with the other
        // lookups.
        ret = ixdedor.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
	ixdedor.Constraint ret = null;
	if (cPtr != IntPtr.Zero){
        ret = ixdedor.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  /// <summary>
  /// Same pooled path as the Uuid overloads above, keyed by a UTF-8 encoded name.
  /// </summary>
  public ixdedor.Constraint getConstraint(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_4(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
	ixdedor.Constraint ret = null;
	if (cPtr != IntPtr.Zero){
        ret = ixdedor.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  public ixdedor.Constraint getConstraint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint__SWIG_5(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
	ixdedor.Constraint ret = null;
	if (cPtr != IntPtr.Zero){
        ret = ixdedor.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  /// <summary>
  /// Looks up a child assembly; the result is a new non-owning Assembly wrapper, so disposing it
  /// does not call unreference on the native object.
  /// </summary>
  public Assembly getAssembly(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
	Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getAssembly__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
	Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookups return ixdedorCollide.Geometry wrappers built the same way, with null for a
  /// zero pointer.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
	ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getGeometry__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
	ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Observer-frame lookups follow the same pattern: the call, then a null check, then a
  /// pending-exception check.
  /// </summary>
  public ixdedor.ObserverFrame getObserverFrame(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
	ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getObserverFrame__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
	ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the visitor's native pointer to the native traversal; being virtual, it can be
  /// overridden in managed subclasses.
  /// </summary>
  public virtual void traverse(AssemblyVisitor visitor) {
    ixdedorSDKSWIGPINVOKE.Assembly_traverse__SWIG_0(swigCPtr, AssemblyVisitor.getCPtr(visitor));
  }

  /// <summary>
  /// Each collection getter wraps the returned native container with ownership false.
  /// </summary>
  public ixdedor.RigidBodyRefSetVector getRigidBodies() {
    return new ixdedor.RigidBodyRefSetVector(ixdedorSDKSWIGPINVOKE.Assembly_getRigidBodies(swigCPtr), false);
  }

  public ixdedorCollide.GeometryRefSet getGeometries() {
    return new ixdedorCollide.GeometryRefSet(ixdedorSDKSWIGPINVOKE.Assembly_getGeometries(swigCPtr), false);
  }

  public AssemblyRefSet getAssemblies() {
    return new AssemblyRefSet(ixdedorSDKSWIGPINVOKE.Assembly_getAssemblies(swigCPtr), false);
  }

  public ParticleSystemRefSet getParticleSystems() {
    return new ParticleSystemRefSet(ixdedorSDKSWIGPINVOKE.Assembly_getParticleSystems(swigCPtr), false);
  }

  public ixdedor.EmitterRefSet getEmitters() {
    return new ixdedor.EmitterRefSet(ixdedorSDKSWIGPINVOKE.Assembly_getEmitters(swigCPtr), false);
  }

  public ixdedor.ConstraintRefSetVector getConstraints() {
    return new ixdedor.ConstraintRefSetVector(ixdedorSDKSWIGPINVOKE.Assembly_getConstraints(swigCPtr), false);
  }

  /// <summary>
  /// Returns an opaque pointer type; no members for reading the interactions are shown.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t getInteractions() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(ixdedorSDKSWIGPINVOKE.Assembly_getInteractions(swigCPtr), false);
  }

  public ixdedor.ObserverFrameRefSetVector getObserverFrames() {
    return new ixdedor.ObserverFrameRefSetVector(ixdedorSDKSWIGPINVOKE.Assembly_getObserverFrames(swigCPtr), false);
  }

  /// <summary>
  /// Returns null when the native side gives back a zero pointer; otherwise a new non-owning Frame.
  /// </summary>
  public virtual ixdedor.Frame getFrame() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Null when the native side returns no parent assembly.
  /// </summary>
  public Assembly getParent() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Matrices, vectors and quaternions are marshalled by value with no getCPtr, while EulerAngles
  /// and OrthoMatrix3x3 below go by native pointer and are followed by a pending-exception check.
  /// </summary>
  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorSDKSWIGPINVOKE.Assembly_setTransform(swigCPtr, matrix);
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getLocalTransform(swigCPtr);
  }

  /// <summary>
  /// Sets the transform relative to the parent frame, as opposed to setTransform above.
  /// </summary>
  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorSDKSWIGPINVOKE.Assembly_setLocalTransform(swigCPtr, matrix);
  }

  public ixdedor.Vec3 getLocalPosition() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(ixdedor.Vec3 p) {
    ixdedorSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    ixdedorSDKSWIGPINVOKE.Assembly_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(ixdedor.Quat q) {
    ixdedorSDKSWIGPINVOKE.Assembly_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// Passed by native pointer; a native error reported for this argument surfaces as a managed
  /// exception on the next line.
  /// </summary>
  public void setRotation(ixdedor.EulerAngles e) {
    ixdedorSDKSWIGPINVOKE.Assembly_setRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    ixdedorSDKSWIGPINVOKE.Assembly_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Quat getLocalRotation() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(ixdedor.Quat q) {
    ixdedorSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(ixdedor.EulerAngles e) {
    ixdedorSDKSWIGPINVOKE.Assembly_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Frame getParentFrame() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native bool as is; null is sent as a zero pointer through Frame.getCPtr.
  /// </summary>
  public bool setParentFrame(ixdedor.Frame frame) {
    return ixdedorSDKSWIGPINVOKE.Assembly_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
  }

  public void setPosition(ixdedor.Vec3 p) {
    ixdedorSDKSWIGPINVOKE.Assembly_setPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
  /// Component form of setPosition(Vec3), forwarded to its own entry point.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    ixdedorSDKSWIGPINVOKE.Assembly_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getTransform(swigCPtr);
  }

  public ixdedor.Vec3 getPosition() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getPosition(swigCPtr);
  }

  public ixdedor.Quat getRotation() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getRotation(swigCPtr);
  }

  /// <summary>
  /// Notification hooks with a Simulation or a parent Assembly as argument; they are virtual, so
  /// managed subclasses can override them.
  /// </summary>
  public virtual void addNotification(Simulation arg0) {
    ixdedorSDKSWIGPINVOKE.Assembly_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  public virtual void removeNotification(Simulation arg0) {
    ixdedorSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  public virtual void addNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.Assembly_addNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  public virtual void removeNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.Assembly_removeNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  /// <summary>
  /// Null when the native side returns no simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
  }

  public virtual void setVelocity(ixdedor.Vec3 velocity) {
    ixdedorSDKSWIGPINVOKE.Assembly_setVelocity(swigCPtr, velocity);
  }

  public virtual void setAngularVelocity(ixdedor.Vec3 velocity) {
    ixdedorSDKSWIGPINVOKE.Assembly_setAngularVelocity(swigCPtr, velocity);
  }

  /// <summary>
  /// Inside this class, Type means the nested enum declared below, not System.Type, even though
  /// System is imported.
  /// </summary>
  public Type getType() {
    return (Type)ixdedorSDKSWIGPINVOKE.Assembly_getType(swigCPtr);
  }

  /// <summary>
  /// Encodes the name as UTF-8; a native error is rethrown after the call.
  /// </summary>
  public void setName(string name) {
    ixdedorSDKSWIGPINVOKE.Assembly_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decodes the native UTF-8 bytes back into a managed string, the reverse of setName's encoding.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.Assembly_getName(swigCPtr));
  }

  /// <summary>
  /// Unlike getConstraint, these typed lookups allocate a new wrapper each time and do not use the
  /// Constraint pool.
  /// </summary>
  public ixdedor.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint1DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
	ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_getConstraint2DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
	ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static conversion from a Serializable; returns null when the native side returns a zero
  /// pointer.
  /// </summary>
  public static Assembly asAssembly(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_asAssembly(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Separate native entry point from asAssembly, with the same null handling for a zero pointer.
  /// </summary>
  public static Assembly fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Returns this object viewed as a Serializable through a new non-owning wrapper.
  /// </summary>
  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.Assembly_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// Constructed with ownership true, unlike every other wrapper returned in this class, so the
  /// caller's Uuid wrapper owns its native value.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorSDKSWIGPINVOKE.Assembly_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getIndex(swigCPtr);
  }

  /// <summary>
  /// Returned as given by the P/Invoke call, with no Utf8BytesToString step, unlike getName.
  /// </summary>
  public string getClassName() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSDKSWIGPINVOKE.Assembly_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// The Uuid goes by native pointer; a native error is rethrown after the call.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorSDKSWIGPINVOKE.Assembly_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSDKSWIGPINVOKE.Assembly_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Declared with implicit values, so ASSEMBLY is 0 and COLLECTION is 1. The cast in getType
  /// relies on the native integers following this same order.
  /// </summary>
  public enum Type {
    ASSEMBLY,
    COLLECTION
  }
}

}

/*
 * Wraps a native assembly reference handle so managed code can build and query an assembly
 * hierarchy: adding and removing bodies, constraints, geometries and sub-assemblies, looking
 * children up by uuid or name, and reading or setting transforms. Every method forwards the stored
 * swigCPtr to a matching native entry point in ixdedorSDKSWIGPINVOKE. Results come back as raw
 * pointers or values, and pointers are wrapped in new managed objects. The ownership flag on the
 * wrapper decides whether Dispose or the finalizer releases the native side. Calls that can raise
 * native errors check SWIGPendingException afterwards and rethrow it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle over a native AssemblyRef; instances are created owning (true) by the public
/// constructors and non-owning (false) when returned as views from methods like Assign.
/// </summary>
public class AssemblyRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; a HandleRef keeps the wrapper alive for the duration
  /// of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Core constructor used by all others; cMemoryOwn true means Dispose will release cPtr, false
  /// means the pointer is borrowed and left alone.
  /// </summary>
  public AssemblyRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method in this class sends a null
  /// pointer to the native side rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(AssemblyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native pointer but leaves swigCMemOwn untouched, so the caller must make the
  /// ownership flag match the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer path passes false; it reaches the same release logic as Dispose, so an
  /// undisposed owning wrapper is still released when collected.
  /// </summary>
  ~AssemblyRef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the finalizer is suppressed; if Dispose is called again, swigCMemOwn
  /// is already false and nothing happens.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both branches first require ownership and a non-zero handle, then clear the flag before
  /// releasing; for example, a wrapper from new AssemblyRef() disposed twice releases once and then
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serializes an explicit Dispose with any other Dispose call on the same
    // object, so the flag test and its reset cannot interleave.
    lock(this) {
      // The base-class check isReferencedClass chooses between dropping a reference count and
      // deleting the native object outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is reset before the native call, so even if unreference fails the wrapper
          // will not attempt another release.
          swigCMemOwn = false;
          // An AccessViolationException thrown by unreference is caught and discarded, so Dispose,
          // including the finalizer path, returns normally.
          try {
            unreference();
          } catch(System.AccessViolationException)
          {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Deletion path for a wrapper that isn't treated as referenced; runs at most once thanks
        // to the flag reset just above.
        ixdedorSDKSWIGPINVOKE.delete_AssemblyRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates a new native reference and owns it, so this wrapper is responsible for releasing it.
  /// </summary>
  public AssemblyRef() : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning reference pointing at the given assembly; a null ptr is passed through as a
  /// zero handle.
  /// </summary>
  public AssemblyRef(Assembly ptr) : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRef__SWIG_1(Assembly.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy-constructs from another reference; a native error surfaces as an exception only after the
  /// owning wrapper has been built.
  /// </summary>
  public AssemblyRef(AssemblyRef rp) : this(ixdedorSDKSWIGPINVOKE.new_AssemblyRef__SWIG_2(AssemblyRef.getCPtr(rp)), true) {
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never releases the native
  /// reference that Assign returns.
  /// </summary>
  public AssemblyRef Assign(AssemblyRef rp) {
    AssemblyRef ret = new AssemblyRef(ixdedorSDKSWIGPINVOKE.AssemblyRef_Assign__SWIG_0(swigCPtr, AssemblyRef.getCPtr(rp)), false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other Assign overload, no pending-exception check follows, so native errors here
  /// are not rethrown.
  /// </summary>
  public AssemblyRef Assign(Assembly ptr) {
    return new AssemblyRef(ixdedorSDKSWIGPINVOKE.AssemblyRef_Assign__SWIG_1(swigCPtr, Assembly.getCPtr(ptr)), false);
  }

  /// <summary>
  /// Ordering comparison done natively; a null rp is sent as a zero handle, and any native error is
  /// rethrown after the call.
  /// </summary>
  public bool LessThan(AssemblyRef rp) {
    bool ret = ixdedorSDKSWIGPINVOKE.AssemblyRef_LessThan(swigCPtr, AssemblyRef.getCPtr(rp));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the result without a zero check, so it returns a non-null Assembly even when the
  /// native pointer is zero.
  /// </summary>
  public Assembly __ref__() {
    return new Assembly(ixdedorSDKSWIGPINVOKE.AssemblyRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise a non-owning Assembly view whose lifetime depends
  /// on this reference.
  /// </summary>
  public Assembly __deref__() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Same null-on-zero wrapping as __deref__, through a separate native entry point.
  /// </summary>
  public Assembly get() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Returns the native bool as is; no wrapper or exception check is involved.
  /// </summary>
  public bool Not() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_isValid(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native pointer is zero; the Assembly wrapper is non-owning, so disposing
  /// it does not release the native object.
  /// </summary>
  public Assembly release() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  public void forceClear() {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges native contents with rp; only the native pointers' targets change, and neither
  /// wrapper's ownership flag is touched.
  /// </summary>
  public void swap(AssemblyRef rp) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_swap(swigCPtr, AssemblyRef.getCPtr(rp));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each add overload forwards one object kind to its own native entry and returns the native
  /// bool; none of them checks for a pending exception.
  /// </summary>
  public bool add(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_0(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  public bool add(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_1(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  public bool add(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
  }

  public bool add(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  public bool add(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_4(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool add(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
  }

  public bool add(ixdedor.ContactMaterial contactMaterial) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_6(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
  }

  public bool add(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_7(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  public bool add(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_8(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  /// <summary>
  /// Catch-all add for any Serializable, forwarded through its own native entry rather than
  /// dispatched to the typed overloads here.
  /// </summary>
  public bool add(ixdedor.Serializable object_) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_add__SWIG_9(swigCPtr, ixdedor.Serializable.getCPtr(object_));
  }

  /// <summary>
  /// The remove overloads mirror add: one native entry per object kind, the native bool returned,
  /// and no pending-exception check.
  /// </summary>
  public bool remove(ixdedor.Constraint constraint) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_0(swigCPtr, ixdedor.Constraint.getCPtr(constraint));
  }

  public bool remove(ixdedor.Interaction interaction) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_1(swigCPtr, ixdedor.Interaction.getCPtr(interaction));
  }

  public bool remove(EventListener listener) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_2(swigCPtr, EventListener.getCPtr(listener));
  }

  /// <summary>
  /// removeAssociatedGeometries is passed straight to the native call; the one-argument overload
  /// below uses a separate native entry.
  /// </summary>
  public bool remove(ixdedor.RigidBody body, bool removeAssociatedGeometries) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_3(swigCPtr, ixdedor.RigidBody.getCPtr(body), removeAssociatedGeometries);
  }

  public bool remove(ixdedor.RigidBody body) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_4(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  public bool remove(ixdedorCollide.Geometry geometry) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_5(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public bool remove(Assembly assembly) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_6(swigCPtr, Assembly.getCPtr(assembly));
  }

  public bool remove(ixdedor.ContactMaterial contactMaterial) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_7(swigCPtr, ixdedor.ContactMaterial.getCPtr(contactMaterial));
  }

  public bool remove(ixdedor.Emitter emitter) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_8(swigCPtr, ixdedor.Emitter.getCPtr(emitter));
  }

  public bool remove(ixdedor.ObserverFrame observerFrame) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_remove__SWIG_9(swigCPtr, ixdedor.ObserverFrame.getCPtr(observerFrame));
  }

  /// <summary>
  /// Lookup by uuid; a zero pointer yields null, otherwise a non-owning RigidBody view, and any
  /// native error is rethrown after the wrapper is built.
  /// </summary>
  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getRigidBody__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getRigidBody__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reuses a wrapper from the Constraint object pool instead of allocating one; the
  /// pending-exception check runs before any wrapper is taken.
  /// </summary>
  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
                        ixdedor.Constraint ret = null;
                        if( cPtr != System.IntPtr.Zero)
                        {
                            // Only a non-zero pointer takes an item from the pool; a zero pointer
                            // returns null and leaves the pool untouched.
                            ret = ixdedor.Constraint.GetObjectPool().GetItem();
                            // Rebinds the pooled wrapper to the new pointer as non-owning, so
                            // returning or disposing it does not release the native constraint.
                            ret.ReconfigurePooledObject( cPtr, false );
                        }
                        return ret;
  }

  /// <summary>
  /// Name lookup follows the same pooled path as the uuid overload; the name is converted to UTF-8
  /// bytes before the call.
  /// </summary>
  public ixdedor.Constraint getConstraint(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint__SWIG_5(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
                        ixdedor.Constraint ret = null;
                        if( cPtr != System.IntPtr.Zero)
                        {
                            ret = ixdedor.Constraint.GetObjectPool().GetItem();
                            ret.ReconfigurePooledObject( cPtr, false );
                        }
                        return ret;
  }

  /// <summary>
  /// The recursive flag is forwarded natively; results are null on a zero pointer and otherwise a
  /// non-owning Assembly.
  /// </summary>
  public Assembly getAssembly(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getAssembly__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Assembly getAssembly(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getAssembly__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    Assembly ret = (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookup follows the same pattern as the rigid-body and assembly lookups: null on zero,
  /// non-owning wrapper otherwise, rethrow after.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getGeometry__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getGeometry__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Observer-frame lookup by uuid with the same null-or-borrowed-wrapper result and exception
  /// rethrow.
  /// </summary>
  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getObserverFrame__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getObserverFrame__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The visitor is handed over as a raw handle; a null visitor is sent as a zero pointer.
  /// </summary>
  public void traverse(AssemblyVisitor visitor) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_traverse__SWIG_0(swigCPtr, AssemblyVisitor.getCPtr(visitor));
  }

  /// <summary>
  /// Each collection getter wraps the returned pointer as non-owning without a zero check, so the
  /// result is never null on the managed side.
  /// </summary>
  public ixdedor.RigidBodyRefSetVector getRigidBodies() {
    return new ixdedor.RigidBodyRefSetVector(ixdedorSDKSWIGPINVOKE.AssemblyRef_getRigidBodies(swigCPtr), false);
  }

  public ixdedorCollide.GeometryRefSet getGeometries() {
    return new ixdedorCollide.GeometryRefSet(ixdedorSDKSWIGPINVOKE.AssemblyRef_getGeometries(swigCPtr), false);
  }

  public AssemblyRefSet getAssemblies() {
    return new AssemblyRefSet(ixdedorSDKSWIGPINVOKE.AssemblyRef_getAssemblies(swigCPtr), false);
  }

  public ParticleSystemRefSet getParticleSystems() {
    return new ParticleSystemRefSet(ixdedorSDKSWIGPINVOKE.AssemblyRef_getParticleSystems(swigCPtr), false);
  }

  public ixdedor.EmitterRefSet getEmitters() {
    return new ixdedor.EmitterRefSet(ixdedorSDKSWIGPINVOKE.AssemblyRef_getEmitters(swigCPtr), false);
  }

  public ixdedor.ConstraintRefSetVector getConstraints() {
    return new ixdedor.ConstraintRefSetVector(ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraints(swigCPtr), false);
  }

  /// <summary>
  /// The interaction collection has no friendlier wrapper type and comes back as the raw
  /// SWIGTYPE_p_ pointer wrapper, also non-owning.
  /// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t getInteractions() {
    return new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(ixdedorSDKSWIGPINVOKE.AssemblyRef_getInteractions(swigCPtr), false);
  }

  public ixdedor.ObserverFrameRefSetVector getObserverFrames() {
    return new ixdedor.ObserverFrameRefSetVector(ixdedorSDKSWIGPINVOKE.AssemblyRef_getObserverFrames(swigCPtr), false);
  }

  /// <summary>
  /// Frame and parent getters return null on a zero pointer and otherwise non-owning wrappers.
  /// </summary>
  public ixdedor.Frame getFrame() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public Assembly getParent() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  /// <summary>
  /// Matrices, vectors and quaternions are passed and returned as values through the native entry
  /// points, with no handle wrappers or ownership flags.
  /// </summary>
  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setTransform(swigCPtr, matrix);
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getLocalTransform(swigCPtr);
  }

  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setLocalTransform(swigCPtr, matrix);
  }

  public ixdedor.Vec3 getLocalPosition() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(ixdedor.Vec3 p) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
  /// Component overload of setLocalPosition; it goes through a separate native entry from the Vec3
  /// version.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(ixdedor.Quat q) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
  /// Euler-angle and orthonormal-matrix rotations go through handles and can raise native errors,
  /// which are rethrown; the Quat overload does neither.
  /// </summary>
  public void setRotation(ixdedor.EulerAngles e) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Quat getLocalRotation() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(ixdedor.Quat q) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(ixdedor.EulerAngles e) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Frame getParentFrame() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native bool; a null frame is sent as a zero handle.
  /// </summary>
  public bool setParentFrame(ixdedor.Frame frame) {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
  }

  public void setPosition(ixdedor.Vec3 p) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getTransform(swigCPtr);
  }

  public ixdedor.Vec3 getPosition() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getPosition(swigCPtr);
  }

  public ixdedor.Quat getRotation() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getRotation(swigCPtr);
  }

  /// <summary>
  /// The notification overloads forward a Simulation or an Assembly handle to separate native
  /// entries; null becomes a zero handle.
  /// </summary>
  public void addNotification(Simulation arg0) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_addNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  public void addNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_addNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  public void removeNotification(Simulation arg0) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_removeNotification__SWIG_0(swigCPtr, Simulation.getCPtr(arg0));
  }

  public void removeNotification(Assembly arg0) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_removeNotification__SWIG_1(swigCPtr, Assembly.getCPtr(arg0));
  }

  /// <summary>
  /// Returns null when the native side reports no simulation; otherwise a non-owning Simulation
  /// view.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
  }

  public void setVelocity(ixdedor.Vec3 velocity) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setVelocity(swigCPtr, velocity);
  }

  public void setAngularVelocity(ixdedor.Vec3 velocity) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setAngularVelocity(swigCPtr, velocity);
  }

  /// <summary>
  /// Casts the raw native integer to Assembly.Type; a value outside the enum's named members still
  /// casts and will not match any of them.
  /// </summary>
  public Assembly.Type getType() {
    return (Assembly.Type)ixdedorSDKSWIGPINVOKE.AssemblyRef_getType(swigCPtr);
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing over, and a native error during setName
  /// is rethrown.
  /// </summary>
  public void setName(string name) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the native UTF-8 bytes back into a managed string, matching the encoding setName
  /// uses.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorSDKSWIGPINVOKE.AssemblyRef_getName(swigCPtr));
  }

  /// <summary>
  /// The two-argument overload forwards the recursive flag; both 1DOF overloads return null on a
  /// zero pointer and rethrow native errors.
  /// </summary>
  public ixdedor.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint1DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint1DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as the 1DOF lookups, but for 2DOF constraints, through separate native entries.
  /// </summary>
  public ixdedor.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint2DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_getConstraint2DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversion from a Serializable: a zero native result means no match and returns null,
  /// otherwise a non-owning Assembly.
  /// </summary>
  public Assembly asAssembly(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_asAssembly(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  public Assembly fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_fromSerializable(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Assembly(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.AssemblyRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  /// <summary>
  /// Unlike the other getters, this wraps its result as owning (true), so the returned Uuid
  /// releases its native copy when disposed or collected.
  /// </summary>
  public ixdedor.Uuid getUuid() {
    return new ixdedor.Uuid(ixdedorSDKSWIGPINVOKE.AssemblyRef_getUuid(swigCPtr), true);
  }

  public uint getIndex() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getIndex(swigCPtr);
  }

  /// <summary>
  /// Returned directly from the native call, without the UTF-8 conversion used by getName.
  /// </summary>
  public string getClassName() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getClassName(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// The reference and unreference pairs adjust the native count directly; Dispose relies on the
  /// argument-free unreference for referenced classes.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Called by Dispose when isReferencedClass holds; calling it by hand on an owning wrapper adds
  /// one more decrement on top of that one.
  /// </summary>
  public void unreference() {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native count unchanged, which makes it useful for checking the reference and
  /// unreference calls above.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getReferenceCount(swigCPtr);
  }

  /// <summary>
  /// setFinished and isFinished forward to native state with no managed caching, so isFinished
  /// always reflects the native side.
  /// </summary>
  public void setFinished() {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Flag getters and setters here forward directly to the native object; the managed wrapper
  /// stores none of them.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    ixdedorSDKSWIGPINVOKE.AssemblyRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorSDKSWIGPINVOKE.AssemblyRef_getEnableUuidGeneration(swigCPtr);
  }
}

}

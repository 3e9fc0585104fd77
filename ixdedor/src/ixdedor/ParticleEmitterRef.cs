/*
 * Wraps a native particle-emitter reference handle for managed callers. Each public member sends
 * swigCPtr and its converted arguments to a matching ixdedorSWIGPINVOKE entry point and turns the
 * result back into managed form. Returned native pointers are wrapped in new managed objects, most
 * marked as not owning, and most getters turn a zero pointer into null. Strings cross as UTF-8
 * bytes through ixdedorSWIG helpers, and calls that can record an error are followed by a
 * SWIGPendingException poll that rethrows it. Disposal, whether from Dispose or the finalizer,
 * releases the native side at most once, by unreference or by delete depending on
 * isReferencedClass().
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

  /// <summary>
  /// Passes false to the CSBase constructor and keeps its own native pointer and ownership state in
  /// the two fields below. Implements IDisposable so callers can release the native reference
  /// deterministically instead of waiting for the finalizer.
  /// </summary>
  public class ParticleEmitterRef : CSBase, IDisposable {
    /// <summary>
    /// Native address of the wrapped reference. A HandleRef keeps this wrapper from being collected
    /// while a native call that received it is still running. Every forwarding method passes it as
    /// the first argument.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native object. Dispose clears it before releasing,
    /// so a second Dispose or a later finalizer run does nothing. Wrappers built from returned
    /// pointers with false never release anything.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether disposal later releases
    /// it. Passing true for a pointer that another wrapper also owns would lead to two releases of
    /// the same pointer.
    /// </summary>
    public ParticleEmitterRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Unwraps a wrapper so it can be passed to native code. A null argument maps to a zero handle,
    /// so methods such as Assign or swap pass a null pointer to native code instead of throwing a
    /// NullReferenceException here.
    /// </summary>
    public static HandleRef getCPtr(ParticleEmitterRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces the stored pointer but leaves swigCMemOwn unchanged. The object behind the old
    /// pointer is not released by this method.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Finalizer path. It runs Dispose(false) only if Dispose() was never called, because Dispose()
    /// suppresses finalization.
    /// </summary>
    ~ParticleEmitterRef() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after the release stops a second, redundant Dispose(false) from
      // running later on the finalizer thread.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is never read, so the explicit path and the finalizer path do the same
    /// work. Both branches release only when this wrapper owns the pointer and the pointer is
    /// non-zero.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      // Locking on the instance serialises concurrent Dispose calls, so the check and clear of
      // swigCMemOwn cannot interleave between threads.
      lock(this) {
        // When isReferencedClass() reports true, ownership is given back through the parameterless
        // unreference() defined below rather than through delete_ParticleEmitterRef.
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before the native call, so even if unreference throws, this
            // wrapper never tries the release again.
            swigCMemOwn = false;
            try {
              // An AccessViolationException raised by this call is caught and discarded, so
              // Dispose and the finalizer return normally in that case.
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          // Here the wrapper owns the native reference outright and destroys it with
          // delete_ParticleEmitterRef.
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // The same ordering as the branch above applies: the flag drops first, so a repeated
            // Dispose sees false and skips the delete.
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_ParticleEmitterRef(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Creates an empty native reference and owns it. All three public constructors pass true, so
    /// each new wrapper releases its own native reference on disposal.
    /// </summary>
    public ParticleEmitterRef() : this(ixdedorSWIGPINVOKE.new_ParticleEmitterRef__SWIG_0(), true) {
    }

    /// <summary>
    /// Creates a native reference to ptr. A null ptr reaches native code as a zero pointer through
    /// ParticleEmitter.getCPtr.
    /// </summary>
    public ParticleEmitterRef(ParticleEmitter ptr) : this(ixdedorSWIGPINVOKE.new_ParticleEmitterRef__SWIG_1(ParticleEmitter.getCPtr(ptr)), true) {
    }

    /// <summary>
    /// Copy construction: native code builds a new reference to whatever rp refers to. This wrapper
    /// owns that new pointer, which is separate from rp's handle.
    /// </summary>
    public ParticleEmitterRef(ParticleEmitterRef rp) : this(ixdedorSWIGPINVOKE.new_ParticleEmitterRef__SWIG_2(ParticleEmitterRef.getCPtr(rp)), true) {
      // This check runs after the chained constructor has already stored the new pointer. If an
      // exception is pending, the constructor throws and the caller never receives the wrapper.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning wrapper over the pointer the native assignment hands back, so disposing
    /// the result never releases anything. This object keeps its own ownership flag unchanged.
    /// </summary>
    public ParticleEmitterRef Assign(ParticleEmitterRef rp) {
      ParticleEmitterRef ret = new ParticleEmitterRef(ixdedorSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_0(swigCPtr, ParticleEmitterRef.getCPtr(rp)), false);
      // The check runs after ret is built. Because ret does not own its pointer, throwing here
      // leaves nothing to release.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the overload above, no pending-exception check follows this call.
    /// </summary>
    public ParticleEmitterRef Assign(ParticleEmitter ptr) {
      return new ParticleEmitterRef(ixdedorSWIGPINVOKE.ParticleEmitterRef_Assign__SWIG_1(swigCPtr, ParticleEmitter.getCPtr(ptr)), false);
    }

    /// <summary>
    /// The comparison itself is done in native code. A null rp is sent as a zero handle, and any
    /// error stored by the native side is rethrown before the result is returned.
    /// </summary>
    public bool LessThan(ParticleEmitterRef rp) {
      bool ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_LessThan(swigCPtr, ParticleEmitterRef.getCPtr(rp));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning ParticleEmitter wrapper without testing for a zero pointer. By
    /// contrast, __deref__ and get below turn zero into null.
    /// </summary>
    public ParticleEmitter __ref__() {
      return new ParticleEmitter(ixdedorSWIGPINVOKE.ParticleEmitterRef___ref__(swigCPtr), false);
    }

    public ParticleEmitter __deref__() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef___deref__(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    }

    /// <summary>
    /// Uses the same zero-to-null mapping as __deref__. The returned wrapper does not own the
    /// ParticleEmitter, so disposing it does not release the object.
    /// </summary>
    public ParticleEmitter get() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    }

    /// <summary>
    /// Not and isValid read their answers directly from native code. Nothing is cached on the
    /// managed side, so every call goes through to native code.
    /// </summary>
    public bool Not() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_Not(swigCPtr);
    }

    public bool isValid() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_isValid(swigCPtr);
    }

    /// <summary>
    /// The returned wrapper is non-owning, so disposing it does not free the pointer that release()
    /// hands back.
    /// </summary>
    public ParticleEmitter release() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_release(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    }

    public void forceClear() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_forceClear(swigCPtr);
    }

    /// <summary>
    /// Exchanges the native targets with rp. Both managed wrappers keep their own handles and
    /// ownership flags, because only native state changes.
    /// </summary>
    public void swap(ParticleEmitterRef rp) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_swap(swigCPtr, ParticleEmitterRef.getCPtr(rp));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Event properties are backed by native storage. The setter passes the event's handle, and the
    /// getter wraps the current one without ownership and returns null for a zero pointer. The same
    /// shape repeats for startEvent, completionEvent and the object events further down.
    /// </summary>
    public SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t emitEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_emitEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_emitEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__ParticleEmitter_p_ixdedorData__EntityRange_t(cPtr, false);
      } 
    }

    public void setLife(double life) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setLife(swigCPtr, life);
    }

    public double getLife() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getLife(swigCPtr);
    }

    /// <summary>
    /// Vec4 is passed to and returned from the interop call directly rather than through getCPtr,
    /// unlike the class-typed arguments in this file.
    /// </summary>
    public void setColor(Vec4 color) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setColor(swigCPtr, color);
    }

    public Vec4 getColor() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getColor(swigCPtr);
    }

    public void setEnableMoisture(bool enable) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setEnableMoisture(swigCPtr, enable);
    }

    public bool getEnableMoisture() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getEnableMoisture(swigCPtr);
    }

    public void setDefaultMoisture(double defaultMoisture) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setDefaultMoisture(swigCPtr, defaultMoisture);
    }

    public double getDefaultMoisture() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getDefaultMoisture(swigCPtr);
    }

    /// <summary>
    /// Passes obj's handle, which is zero when obj is null. Returns a non-owning ParticleEmitter,
    /// or null when native code returns zero.
    /// </summary>
    public ParticleEmitter fromSerializable(Serializable obj) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitter(cPtr, false);
    }

    public Serializable asSerializable() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_asSerializable(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    /// <summary>
    /// Unlike most getters here, this one gives the Uuid wrapper ownership (true) of the returned
    /// pointer. The other getters pass false.
    /// </summary>
    public Uuid getUuid() {
      return new Uuid(ixdedorSWIGPINVOKE.ParticleEmitterRef_getUuid(swigCPtr), true);
    }

    public uint getIndex() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getIndex(swigCPtr);
    }

    public string getClassName() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getClassName(swigCPtr);
    }

    public void setEnableSerialization(bool flag) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setEnableSerialization(swigCPtr, flag);
    }

    /// <summary>
    /// Uuid.getCPtr turns a null uuid into a zero pointer. The pending check then rethrows any
    /// error the native side stored.
    /// </summary>
    public void setUuid(Uuid uuid) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getEnableSerialization(swigCPtr);
    }

    public void setGeometry(ixdedorCollide.Geometry geometry) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    }

    public ixdedorCollide.Geometry getGeometry() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getGeometry(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    }

    /// <summary>
    /// The enum crosses the boundary as its int value, and getQuantity casts the returned int back.
    /// C# accepts any int in that cast, even one that matches no named Emitter.Quantity member.
    /// </summary>
    public void setQuantity(Emitter.Quantity quantity) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setQuantity(swigCPtr, (int)quantity);
    }

    public Emitter.Quantity getQuantity() {
      return (Emitter.Quantity)ixdedorSWIGPINVOKE.ParticleEmitterRef_getQuantity(swigCPtr);
    }

    public void setRate(double rate) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setRate(swigCPtr, rate);
    }

    public double getRate() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getRate(swigCPtr);
    }

    /// <summary>
    /// Like setColor, the Vec3 goes to the interop call as it is.
    /// </summary>
    public void setVelocity(Vec3 velocity) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setVelocity(swigCPtr, velocity);
    }

    public Vec3 getVelocity() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getVelocity(swigCPtr);
    }

    public void setSeed(uint seed) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setSeed(swigCPtr, seed);
    }

    /// <summary>
    /// The table is passed by its handle. getDistributionTable later wraps the native table without
    /// ownership, so disposing that wrapper does not release it.
    /// </summary>
    public void setDistributionTable(Emitter.DistributionTable table) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setDistributionTable(swigCPtr, Emitter.DistributionTable.getCPtr(table));
    }

    public Emitter.DistributionTable getDistributionTable() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getDistributionTable__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    }

    public ulong getNumEmitted() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getNumEmitted(swigCPtr);
    }

    public void setMaximumEmittedQuantity(double max) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setMaximumEmittedQuantity(swigCPtr, max);
    }

    /// <summary>
    /// The current and maximum emitted quantities are doubles read from native code, separate from
    /// the ulong count returned by getNumEmitted.
    /// </summary>
    public double getEmittedQuantity() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getEmittedQuantity(swigCPtr);
    }

    public double getMaximumEmittedQuantity() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getMaximumEmittedQuantity(swigCPtr);
    }

    /// <summary>
    /// Collision groups can be addressed by numeric id or by name. The name overloads convert to
    /// UTF-8 and, unlike the id overloads, check for a pending exception afterwards.
    /// </summary>
    public void addCollisionGroup(uint id) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addCollisionGroup__SWIG_0(swigCPtr, id);
    }

    public void addCollisionGroup(string name) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeCollisionGroup(uint id) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeCollisionGroup__SWIG_0(swigCPtr, id);
    }

    public void removeCollisionGroup(string name) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool hasCollisionGroup(uint id) {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_hasCollisionGroup__SWIG_0(swigCPtr, id);
    }

    public bool hasCollisionGroup(string id) {
      bool ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_hasCollisionGroup__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(id));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The group set comes back in a wrapper that owns its pointer, and no zero check is made
    /// before wrapping it.
    /// </summary>
    public SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
      return new SWIGTYPE_p_ixdedor__Physics__CollisionGroupSetPtr(ixdedorSWIGPINVOKE.ParticleEmitterRef_getCollisionGroupSet(swigCPtr), true);
    }

    /// <summary>
    /// The name is sent as UTF-8 bytes. getName decodes the UTF-8 bytes that native code returns
    /// with Utf8BytesToString.
    /// </summary>
    public void setName(string name) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_getName(swigCPtr));
    }

    public void setSpace(ixdedorCollide.Space space) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setSpace(swigCPtr, ixdedorCollide.Space.getCPtr(space));
    }

    /// <summary>
    /// Returns a non-owning Serializable, or null when native code returns a zero pointer.
    /// </summary>
    public Serializable create() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_create(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    }

    /// <summary>
    /// The callback object is passed by its handle, and a null argument becomes a zero pointer. Any
    /// error stored on the native side is rethrown here.
    /// </summary>
    public void setDispatch(SWIGTYPE_p_Job__Delegate dispatchCallback) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setDispatch(swigCPtr, SWIGTYPE_p_Job__Delegate.getCPtr(dispatchCallback));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getJob wraps a SWIGTYPE_p_Job, while getPreJob and getPostJob use SWIGTYPE_p_ixdedor__Job.
    /// All three results are non-owning and null on a zero pointer.
    /// </summary>
    public SWIGTYPE_p_Job getJob() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getJob(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
    }

    public SWIGTYPE_p_ixdedor__Job getPreJob() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getPreJob(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
    }

    public SWIGTYPE_p_ixdedor__Job getPostJob() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getPostJob(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Job(cPtr, false);
    }

    public void setTargetThread(Thread thread) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setTargetThread(swigCPtr, Thread.getCPtr(thread));
    }

    /// <summary>
    /// The Task wrapper is built before the pending-exception check. It is non-owning, so
    /// discarding it when the check throws releases nothing.
    /// </summary>
    public Task load(string path) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_load__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(path));
      Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the same int round trip as setQuantity and getQuantity, here applied to
    /// Task.ProfilingMode.
    /// </summary>
    public void setProfilingMode(Task.ProfilingMode mode) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setProfilingMode(swigCPtr, (int)mode);
    }

    public Task.ProfilingMode getProfilingMode() {
      return (Task.ProfilingMode)ixdedorSWIGPINVOKE.ParticleEmitterRef_getProfilingMode(swigCPtr);
    }

    public SWIGTYPE_p_Event1T_ixdedor__Task_p_t startEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_ixdedor__Task_p_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_startEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_ixdedor__Task_p_t(cPtr, false);
      } 
    }

    public SWIGTYPE_p_Event1T_ixdedor__Task_p_t completionEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_ixdedor__Task_p_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_completionEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_ixdedor__Task_p_t(cPtr, false);
      } 
    }

    /// <summary>
    /// Unlike the event properties above, these two getters wrap the result as owning and skip the
    /// zero check. Both the setter and the getter poll for a pending exception.
    /// </summary>
    public SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t addParameterEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t.getCPtr(value));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t(ixdedorSWIGPINVOKE.ParticleEmitterRef_addParameterEvent_get(swigCPtr), true);
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t removeParameterEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t.getCPtr(value));
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_ixdedor__Task_p_Parameter_p_t(ixdedorSWIGPINVOKE.ParticleEmitterRef_removeParameterEvent_get(swigCPtr), true);
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null for a zero pointer and otherwise a non-owning wrapper around the
    /// native value.
    /// </summary>
    public SWIGTYPE_p_ixdedorData__ValT_bool_t enableParameter {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_enableParameter_set(swigCPtr, SWIGTYPE_p_ixdedorData__ValT_bool_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_enableParameter_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ValT_bool_t(cPtr, false);
      } 
    }

    public void printParameterMatch(uint parameterMatch) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_printParameterMatch(swigCPtr, parameterMatch);
    }

    /// <summary>
    /// execute, wait and isRunning forward directly to native code, with no pending-exception check
    /// after them.
    /// </summary>
    public void execute() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_execute(swigCPtr);
    }

    public void wait() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_wait(swigCPtr);
    }

    public bool isRunning() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_isRunning(swigCPtr);
    }

    public void setEnable(bool flag) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setEnable(swigCPtr, flag);
    }

    public bool isEnabled() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_isEnabled(swigCPtr);
    }

    public Thread getTargetThread() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getTargetThread(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    }

    public Thread getDispatchThread() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getDispatchThread(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    }

    /// <summary>
    /// Parameters are added with or without an index and removed by object or by index. None of the
    /// four calls is followed by a pending-exception check.
    /// </summary>
    public void addParameter(SWIGTYPE_p_ixdedor__Parameter parameter) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter));
    }

    public void addParameter(SWIGTYPE_p_ixdedor__Parameter parameter, uint index) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter), index);
    }

    public void removeParameter(SWIGTYPE_p_ixdedor__Parameter parameter) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_ixdedor__Parameter.getCPtr(parameter));
    }

    public void removeParameter(uint index) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeParameter__SWIG_1(swigCPtr, index);
    }

    /// <summary>
    /// The vector is wrapped without ownership and without a zero check. getParents, getChildren
    /// and getObjects below follow the same pattern.
    /// </summary>
    public SWIGTYPE_p_ixdedor__ParameterPtrVector getParameters() {
      return new SWIGTYPE_p_ixdedor__ParameterPtrVector(ixdedorSWIGPINVOKE.ParticleEmitterRef_getParameters(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__Parameter getParameter(uint index) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getParameter__SWIG_2(swigCPtr, index);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Parameter(cPtr, false);
    }

    /// <summary>
    /// The three typed lookups by name share one shape. The name goes in as UTF-8, a zero pointer
    /// becomes null and anything else becomes a non-owning wrapper, then the pending check runs.
    /// </summary>
    public SWIGTYPE_p_ixdedor__ScalarParameter getScalarParameter(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getScalarParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      SWIGTYPE_p_ixdedor__ScalarParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ScalarParameter(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_ixdedor__ArrayParameter getArrayParameter(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getArrayParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      SWIGTYPE_p_ixdedor__ArrayParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__ArrayParameter(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_ixdedor__PointerParameter getPointerParameter(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getPointerParameter__SWIG_0(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      SWIGTYPE_p_ixdedor__PointerParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__PointerParameter(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The uint result is produced natively from the bindings and has the same type that
    /// printParameterMatch accepts.
    /// </summary>
    public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
      uint ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint matchParameters(SWIGTYPE_p_ixdedor__ParameterBindingVector bindings) {
      uint ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_ixdedor__ParameterBindingVector.getCPtr(bindings));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This matches the single-argument overload but adds the allowFormatPromotions flag, which
    /// goes to a separate native entry point.
    /// </summary>
    public uint matchParameters(SWIGTYPE_p_ixdedor__ParameterBindingVector bindings, bool allowFormatPromotions) {
      uint ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_ixdedor__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TaskGroup getGroup() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getGroup__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
    }

    public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t getParents() {
      return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t(ixdedorSWIGPINVOKE.ParticleEmitterRef_getParents(swigCPtr), false);
    }

    public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t getChildren() {
      return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Task_p_t(ixdedorSWIGPINVOKE.ParticleEmitterRef_getChildren(swigCPtr), false);
    }

    /// <summary>
    /// Dependencies can be added one Task at a time. addDependencies instead sends a single paths
    /// string, converted to UTF-8 and followed by a pending-exception check.
    /// </summary>
    public void addDependency(Task parent) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addDependency(swigCPtr, Task.getCPtr(parent));
    }

    public void addDependencies(string paths) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addDependencies(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeDependency(Task parent) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeDependency(swigCPtr, Task.getCPtr(parent));
    }

    public bool hasDependency(Task parent) {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_hasDependency(swigCPtr, Task.getCPtr(parent));
    }

    public void replace(Task other) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_replace(swigCPtr, Task.getCPtr(other));
    }

    public void print() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_print(swigCPtr);
    }

    public void printBindings() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_printBindings(swigCPtr);
    }

    public void setContext(ixdedorObject context) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setContext(swigCPtr, ixdedorObject.getCPtr(context));
    }

    public void rebind() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_rebind(swigCPtr);
    }

    /// <summary>
    /// Trigger paths and resolve paths are each sent as one UTF-8 string, followed by a
    /// pending-exception check.
    /// </summary>
    public void addTriggerPaths(string paths) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addTriggerPaths(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void addResolvePaths(string paths) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addResolvePaths(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(paths));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The time and cost getters return floats read from native code. The Accumulated variants sit
    /// alongside getNumAccumulationSamples and resetAccumulationTimers.
    /// </summary>
    public float getWallTime() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getWallTime(swigCPtr);
    }

    public float getOverheadTime() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getOverheadTime(swigCPtr);
    }

    public float getComputeCost() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getComputeCost(swigCPtr);
    }

    public float getAccumulatedWallTime() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getAccumulatedWallTime(swigCPtr);
    }

    public float getAccumulatedOverheadTime() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getAccumulatedOverheadTime(swigCPtr);
    }

    public float getAccumulatedComputeCost() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getAccumulatedComputeCost(swigCPtr);
    }

    public ulong getNumAccumulationSamples() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getNumAccumulationSamples(swigCPtr);
    }

    public void resetAccumulationTimers(bool recursive) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
    }

    /// <summary>
    /// The parameterless overload uses its own native entry point, so no value for recursive is
    /// supplied by this wrapper.
    /// </summary>
    public void resetAccumulationTimers() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_resetAccumulationTimers__SWIG_1(swigCPtr);
    }

    public void beginCallback() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_beginCallback(swigCPtr);
    }

    public void endCallback(float computeCost, float overheadCost) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
    }

    /// <summary>
    /// This one-argument form omits overheadCost and calls a separate native overload instead of
    /// passing a managed default.
    /// </summary>
    public void endCallback(float computeCost) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_endCallback__SWIG_1(swigCPtr, computeCost);
    }

    /// <summary>
    /// Uses the same non-owning, zero-to-null event shape as emitEvent.
    /// </summary>
    public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t addObjectEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_addObjectEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      } 
    }

    public SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t removeObjectEvent {
      set {
        ixdedorSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_removeObjectEvent_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_ixdedor__Component_p_ixdedor__Object_p_t(cPtr, false);
      } 
    }

    public void addObject(ixdedorObject object_, bool assignContext) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_), assignContext);
    }

    /// <summary>
    /// When assignContext is omitted, the call goes to a separate native overload, so no default is
    /// set in this wrapper.
    /// </summary>
    public void addObject(ixdedorObject object_) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_addObject__SWIG_1(swigCPtr, ixdedorObject.getCPtr(object_));
    }

    public void removeObject(ixdedorObject object_) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_0(swigCPtr, ixdedorObject.getCPtr(object_));
    }

    /// <summary>
    /// Removal by name, with or without an index, converts the name to UTF-8 and checks for a
    /// pending exception. Removal by object does not check.
    /// </summary>
    public void removeObject(string name, uint index) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), index);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeObject(string name) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeObject__SWIG_2(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllObjects() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_removeAllObjects(swigCPtr);
    }

    /// <summary>
    /// Returns null on a zero pointer and a non-owning ixdedorObject otherwise. The wrapper is
    /// built before the pending check runs.
    /// </summary>
    public ixdedorObject getObject(string name) {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getObject__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      ixdedorObject ret = (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumObjects(string name) {
      uint ret = ixdedorSWIGPINVOKE.ParticleEmitterRef_getNumObjects(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ObjectRefVector getObjects() {
      return new ObjectRefVector(ixdedorSWIGPINVOKE.ParticleEmitterRef_getObjects(swigCPtr), false);
    }

    public void printSubtree() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_printSubtree(swigCPtr);
    }

    public void setEnableRebind(bool flag) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setEnableRebind(swigCPtr, flag);
    }

    public bool getEnableRebind() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getEnableRebind(swigCPtr);
    }

    /// <summary>
    /// Sends bindPath as UTF-8 and decodes the returned bytes, and only then checks for a pending
    /// exception.
    /// </summary>
    public string generateName(string bindPath) {
      string ret = ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_generateName(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(bindPath)));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getImplementationName() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_getImplementationName(swigCPtr));
    }

    public string fullName() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_fullName(swigCPtr));
    }

    public string fullPath() {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_0(swigCPtr));
    }

    /// <summary>
    /// fullPath() and fullPath(root) call different native overloads. root is passed by its handle,
    /// which is zero when root is null.
    /// </summary>
    public string fullPath(ixdedorObject root) {
      return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.ParticleEmitterRef_fullPath__SWIG_1(swigCPtr, ixdedorObject.getCPtr(root)));
    }

    public uint getId() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getId(swigCPtr);
    }

    /// <summary>
    /// The context, root context and next sibling all come back as non-owning ixdedorObject
    /// wrappers, or as null for a zero pointer.
    /// </summary>
    public ixdedorObject getContext() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getContext__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    }

    public ixdedorObject getRootContext() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getRootContext__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    }

    public bool hasParent(ixdedorObject node) {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_hasParent(swigCPtr, ixdedorObject.getCPtr(node));
    }

    public ixdedorObject getNextSibling() {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ParticleEmitterRef_getNextSibling__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedorObject(cPtr, false);
    }

    public bool isUnique() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_isUnique(swigCPtr);
    }

    public void setId(uint id) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setId(swigCPtr, id);
    }

    /// <summary>
    /// reference and unreference each have a raw-pointer form and a parameterless form. Dispose
    /// uses the parameterless unreference() when isReferencedClass() is true and this wrapper owns
    /// its pointer.
    /// </summary>
    public void reference(IntPtr ptr) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_0(swigCPtr, ptr);
    }

    public void reference() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_reference__SWIG_1(swigCPtr);
    }

    public void unreference(IntPtr ptr) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    public void unreference() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_unreference__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Reads the count as an int directly from native code. No managed field here tracks it.
    /// </summary>
    public int getReferenceCount() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getReferenceCount(swigCPtr);
    }

    public void setFinished() {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setFinished(swigCPtr);
    }

    public bool isFinished() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_isFinished(swigCPtr);
    }

    /// <summary>
    /// The setter and getter pass straight through. As with the other enable flags in this class,
    /// no value is kept in this wrapper.
    /// </summary>
    public void setEnableUuidGeneration(bool flag) {
      ixdedorSWIGPINVOKE.ParticleEmitterRef_setEnableUuidGeneration(swigCPtr, flag);
    }

    public bool getEnableUuidGeneration() {
      return ixdedorSWIGPINVOKE.ParticleEmitterRef_getEnableUuidGeneration(swigCPtr);
    }
  }

}

/*
 * Exposes a native merged-body object and its nested helper types to C#: each method forwards to
 * an entry point on ixdedorSWIGPINVOKE, passing the HandleRef it holds and wrapping any returned
 * pointer in a new C# object. Each subclass wrapper keeps its own typed native pointer and hands a
 * pointer converted by a SWIGUpcast call to its base, so ReconfigureSwigPointer and Dispose work
 * on both levels. Static lookups from a rigid body or constraint yield non-owning wrappers, while
 * constructors that create native objects, clone and splitIslands produce owning ones. Ownership
 * lives in swigCMemOwn, which every Dispose clears before releasing, so one wrapper never releases
 * its object twice.
 */
namespace ixdedor {
    /// <summary>
    /// Wrapper around a native merged body, managed through the Referenced base; its instance
    /// methods take edge interactions, listeners and rigid bodies, and the nested types below are
    /// reached as MergedBody.EdgeInteraction, MergedBody.Listener and so on.
    /// </summary>
    public class MergedBody : ixdedor.Referenced {
        /// <summary>
        /// Pointer to the native MergedBody as its own type, kept apart from the upcast pointer
        /// stored in the base; every instance method passes this one. HandleRef keeps this wrapper
        /// reachable until each native call returns.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// The base receives the pointer converted by MergedBody_SWIGUpcast, because the base-class
        /// view of the native object may sit at a different address, while this class keeps the
        /// unconverted pointer. cMemoryOwn true makes this wrapper responsible for the release in
        /// Dispose; false leaves the lifetime to another owner.
        /// </summary>
        public MergedBody(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null object maps to a HandleRef over IntPtr.Zero, so passing a null MergedBody to any
        /// native entry point hands it a null pointer instead of throwing here.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(MergedBody obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Both pointers are replaced together: this level stores cPtr as is and the base gets the
        /// upcast form, so the two views keep referring to the same native object.
        /// </summary>
        protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_SWIGUpcast(cPtr));
        }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both pass the ownership
  /// check. Non-owning wrappers and wrappers with a zero handle go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted objects the wrapper drops its reference with unreference() instead
      // of deleting, so other holders of the native object keep it alive.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before the release, so a later Dispose, including one from a
          // finalizer, finds swigCMemOwn false and releases nothing more.
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown here is caught and discarded, so execution
            // continues to base.Dispose.
            unreference();
          } catch (global::System.AccessViolationException)
          {}
        }
      
      } else
      {
        // An owned MergedBody that is not reference-counted cannot be deleted from C#; Dispose
        // throws MethodAccessException, which leaves the method before base.Dispose is reached.
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached on every path except the throwing one above; swigCMemOwn is an inherited flag, so
      // a base that checks it sees the value this level left.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Looks up the merged body for rb on the native side, with a null rb sent as a zero pointer.
    /// Each call builds a fresh non-owning wrapper, so two calls for the same body return distinct
    /// C# objects that differ by reference; null when the native side returns a zero pointer.
    /// </summary>
    public static MergedBody get(ixdedor.RigidBody rb) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_get__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    }

    /// <summary>
    /// Same shape as get(rb) but through the native getActive entry point; whether its answer
    /// differs from get(rb) is decided natively. Null for a zero pointer.
    /// </summary>
    public static MergedBody getActive(ixdedor.RigidBody rb) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getActive__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    }

    /// <summary>
    /// Returns the native boolean for rb directly; nothing is cached on the C# side.
    /// </summary>
    public static bool isRoot(ixdedor.RigidBody rb) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_isRoot(ixdedor.RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// Passes rb to the native filter entry point and wraps the returned RigidBody without
    /// ownership, so disposing the result does not release the body. Null for a zero pointer.
    /// </summary>
    public static ixdedor.RigidBody filter(ixdedor.RigidBody rb) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_filter__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    /// <summary>
    /// Forwards rb to the native split and returns its boolean unchanged; no C# state is touched.
    /// </summary>
    public static bool split(ixdedor.RigidBody rb) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_split__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// Constraint overload of get, using the _SWIG_2 entry point; like the rigid-body overload it
    /// returns a new non-owning wrapper or null.
    /// </summary>
    public static MergedBody get(ixdedor.Constraint constraint) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_get__SWIG_2(ixdedor.Constraint.getCPtr(constraint));
      return (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody(cPtr, false);
    }

    /// <summary>
    /// The result is always wrapped as BinaryConstraintEdgeInteraction, so its storeLightData and
    /// restoreLightData reach the binary-constraint entry points. Non-owning; null when the native
    /// pointer is zero.
    /// </summary>
    public static MergedBody.BinaryConstraintEdgeInteraction getEdge(ixdedor.Constraint constraint) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getEdge__SWIG_0(ixdedor.Constraint.getCPtr(constraint));
      return (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    }

    /// <summary>
    /// Same as the Constraint overload but for a HighLevelConstraintImplementation, through the
    /// _SWIG_1 entry point.
    /// </summary>
    public static MergedBody.BinaryConstraintEdgeInteraction getEdge(ixdedor.HighLevelConstraintImplementation constraint) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getEdge__SWIG_1(ixdedor.HighLevelConstraintImplementation.getCPtr(constraint));
      return (cPtr == global::System.IntPtr.Zero) ? null : new MergedBody.BinaryConstraintEdgeInteraction(cPtr, false);
    }

    /// <summary>
    /// split has three overloads, for RigidBody, Constraint and HighLevelConstraintImplementation;
    /// the argument's static C# type picks the native entry point.
    /// </summary>
    public static bool split(ixdedor.Constraint constraint) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_split__SWIG_1(ixdedor.Constraint.getCPtr(constraint));
      return ret;
    }

    public static bool split(ixdedor.HighLevelConstraintImplementation constraint) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_split__SWIG_2(ixdedor.HighLevelConstraintImplementation.getCPtr(constraint));
      return ret;
    }

    /// <summary>
    /// Returns the native verdict for rb; nothing here inspects the body itself.
    /// </summary>
    public static bool shouldIntegratePosition(ixdedor.RigidBody rb) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_shouldIntegratePosition(ixdedor.RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// Creates a new native MergedBody owned by this wrapper, so Dispose takes the release path in
    /// Dispose(bool).
    /// </summary>
    public MergedBody() : this(ixdedorSWIGPINVOKE.new_MergedBody(), true) {
    }

    /// <summary>
    /// The copy comes back as an owning MergedBodyRef, so the caller disposes it; ownership of this
    /// wrapper is unchanged.
    /// </summary>
    public virtual ixdedor.MergedBodyRef clone() {
      return new ixdedor.MergedBodyRef(ixdedorSWIGPINVOKE.MergedBody_clone(swigCPtr), true);
    }

    /// <summary>
    /// Wraps the native rigid body without taking ownership; null when the pointer is zero.
    /// </summary>
    public ixdedor.RigidBody getRigidBody() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getRigidBody(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    /// <summary>
    /// Passes edge by pointer, so native code works on the same native edge object; a null edge
    /// arrives as a zero pointer, and the native boolean is returned as is.
    /// </summary>
    public bool add(ixdedor.MergedBody.EdgeInteraction edge) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_add__SWIG_0(swigCPtr, ixdedor.MergedBody.EdgeInteraction.getCPtr(edge));
      return ret;
    }

    /// <summary>
    /// Calls native merge with this body, other and edge, each passed through its getCPtr helper,
    /// and returns the native result.
    /// </summary>
    public bool merge(ixdedor.MergedBody other, ixdedor.MergedBody.EdgeInteraction edge) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_merge(swigCPtr, ixdedor.MergedBody.getCPtr(other), ixdedor.MergedBody.EdgeInteraction.getCPtr(edge));
      return ret;
    }

    /// <summary>
    /// remove has three overloads that differ only in argument type, an EdgeInteraction, a
    /// RigidBody or a Listener, each routed to its own native entry point.
    /// </summary>
    public bool remove(ixdedor.MergedBody.EdgeInteraction edge) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_remove__SWIG_0(swigCPtr, ixdedor.MergedBody.EdgeInteraction.getCPtr(edge));
      return ret;
    }

    public bool remove(ixdedor.RigidBody rb) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_remove__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
      return ret;
    }

    /// <summary>
    /// Registers listener by pointer and returns the native result; this class keeps no field
    /// referring to the C# Listener wrapper.
    /// </summary>
    public bool add(ixdedor.MergedBody.Listener listener) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_add__SWIG_1(swigCPtr, ixdedor.MergedBody.Listener.getCPtr(listener));
      return ret;
    }

    public bool remove(ixdedor.MergedBody.Listener listener) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_remove__SWIG_2(swigCPtr, ixdedor.MergedBody.Listener.getCPtr(listener));
      return ret;
    }

    /// <summary>
    /// Returns an owning wrapper around the native vector of merged bodies, so disposing it frees
    /// the vector; unlike most lookups here, the pointer is not checked for zero.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t splitIslands() {
      SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t(ixdedorSWIGPINVOKE.MergedBody_splitIslands(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Forwards both bodies and returns the native boolean; argument order follows rb1 then rb2.
    /// </summary>
    public bool merged(ixdedor.RigidBody rb1, ixdedor.RigidBody rb2) {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_merged(swigCPtr, ixdedor.RigidBody.getCPtr(rb1), ixdedor.RigidBody.getCPtr(rb2));
      return ret;
    }

    /// <summary>
    /// The count comes back as an unsigned 64-bit value read fresh on every call.
    /// </summary>
    public ulong getNumPairs() {
      ulong ret = ixdedorSWIGPINVOKE.MergedBody_getNumPairs(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Read from native state on each call, like isActive below.
    /// </summary>
    public bool isEmpty() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_isEmpty(swigCPtr);
      return ret;
    }

    public bool isActive() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_isActive(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a non-owning view of the native edge vector for rb1 and rb2, or null for a zero
    /// pointer; the vector stays owned by native code and disposing the wrapper does not free it.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t getEdges(ixdedor.RigidBody rb1, ixdedor.RigidBody rb2) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getEdges(swigCPtr, ixdedor.RigidBody.getCPtr(rb1), ixdedor.RigidBody.getCPtr(rb2));
      return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t(cPtr, false);
    }

    /// <summary>
    /// Same ownership as getEdges: a non-owning view of the native list for rb, or null.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t getNeighbors(ixdedor.RigidBody rb) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_getNeighbors(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t(cPtr, false);
    }

    /// <summary>
    /// Stores the flag in native state; getEnableAutomaticCleanupWhenEmpty reads it back.
    /// </summary>
    public void setEnableAutomaticCleanupWhenEmpty(bool enable) {
      ixdedorSWIGPINVOKE.MergedBody_setEnableAutomaticCleanupWhenEmpty(swigCPtr, enable);
    }

    public bool getEnableAutomaticCleanupWhenEmpty() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_getEnableAutomaticCleanupWhenEmpty(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Wraps the native state holder without ownership and without a null check, so a zero pointer
    /// yields a wrapper rather than null. The bits it holds are typed by the State enum at the end
    /// of this class.
    /// </summary>
    public SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t getState() {
      SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t ret = new SWIGTYPE_p_ixdedor__BitStateT_ixdedor__MergedBody__State_t(ixdedorSWIGPINVOKE.MergedBody_getState(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Output is produced by native code; nothing is returned to C#.
    /// </summary>
    public void debugPrint(ixdedor.RigidBody rb) {
      ixdedorSWIGPINVOKE.MergedBody_debugPrint(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    }

    /// <summary>
    /// color is passed by ref so the native side writes the result into the caller's Vec3 variable.
    /// </summary>
    public void getDebugRenderColor(ref ixdedor.Vec3 color) {
      ixdedorSWIGPINVOKE.MergedBody_getDebugRenderColor(swigCPtr, ref color);
    }

    /// <summary>
    /// Virtual on the C# side, but this body forwards straight to the native
    /// MergedBody_updateVelocities entry point; the same holds for storeRelativeTransforms.
    /// </summary>
    public virtual void updateVelocities() {
      ixdedorSWIGPINVOKE.MergedBody_updateVelocities(swigCPtr);
    }

    public virtual void storeRelativeTransforms() {
      ixdedorSWIGPINVOKE.MergedBody_storeRelativeTransforms(swigCPtr);
    }

    /// <summary>
    /// Non-virtual forwarder to native postIntegrate; no result comes back.
    /// </summary>
    public void postIntegrate() {
      ixdedorSWIGPINVOKE.MergedBody_postIntegrate(swigCPtr);
    }

    /// <summary>
    /// Forwards to native code; no C# state is cleared here.
    /// </summary>
    public void clearGeneratedInteractions() {
      ixdedorSWIGPINVOKE.MergedBody_clearGeneratedInteractions(swigCPtr);
    }

  /// <summary>
  /// Plain wrapper, not Referenced: base(false) and its own swigCMemOwn field track ownership. It
  /// has a finalizer, so an owned instance that is never disposed is still released when collected.
  /// </summary>
  public class MergedBodyIndex : ixdedor.CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// The ownership flag is stored before the handle; cMemoryOwn false leaves the native index
    /// alive after Dispose.
    /// </summary>
    public MergedBodyIndex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(MergedBodyIndex obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Finalizer path: Dispose(false) applies the same ownership check as an explicit Dispose.
    /// </summary>
    ~MergedBodyIndex() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize after the explicit release stops the finalizer from running Dispose again.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike the Referenced wrappers, the branch for objects that are not reference-counted frees
    /// the native object with delete_MergedBody_MergedBodyIndex instead of throwing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            // Cleared first so the finalizer or a repeated Dispose cannot delete the same native
            // index twice.
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_MergedBody_MergedBodyIndex(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Allocates a native index owned by this wrapper.
    /// </summary>
    public MergedBodyIndex() : this(ixdedorSWIGPINVOKE.new_MergedBody_MergedBodyIndex(), true) {
    }

    public bool isMerged() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_MergedBodyIndex_isMerged(swigCPtr);
      return ret;
    }

    /// <summary>
    /// index and originalIndex are native fields; each get or set crosses to native code, and
    /// nothing is cached in C#.
    /// </summary>
    public ulong index {
      set {
        ixdedorSWIGPINVOKE.MergedBody_MergedBodyIndex_index_set(swigCPtr, value);
      } 
      get {
        ulong ret = ixdedorSWIGPINVOKE.MergedBody_MergedBodyIndex_index_get(swigCPtr);
        return ret;
      } 
    }

    public ulong originalIndex {
      set {
        ixdedorSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_set(swigCPtr, value);
      } 
      get {
        ulong ret = ixdedorSWIGPINVOKE.MergedBody_MergedBodyIndex_originalIndex_get(swigCPtr);
        return ret;
      } 
    }

  }

  /// <summary>
  /// Referenced wrapper around the native listener type; it is attached with
  /// MergedBody.add(Listener) and detached with remove(Listener).
  /// </summary>
  public class Listener : ixdedor.Referenced {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public Listener(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_Listener_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Listener obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_Listener_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release rules as MergedBody.Dispose: unreference() for reference-counted objects,
    /// MethodAccessException for an owned object that is not.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// clone returns an owning wrapper around a native ref_ptr to the copy, not a Listener; the
    /// caller disposes it.
    /// </summary>
    public virtual SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t clone() {
      SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t ret = new SWIGTYPE_p_ixdedor__ref_ptrT_ixdedor__MergedBody__Listener_t(ixdedorSWIGPINVOKE.MergedBody_Listener_clone(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Calls the native onAdd with both arguments by pointer; null arguments arrive as zero
    /// pointers.
    /// </summary>
    public virtual void onAdd(ixdedor.RigidBody arg0, ixdedor.MergedBody arg1) {
      ixdedorSWIGPINVOKE.MergedBody_Listener_onAdd(swigCPtr, ixdedor.RigidBody.getCPtr(arg0), ixdedor.MergedBody.getCPtr(arg1));
    }

    public virtual void onRemove(ixdedor.RigidBody arg0, MergedBody arg1) {
      ixdedorSWIGPINVOKE.MergedBody_Listener_onRemove(swigCPtr, ixdedor.RigidBody.getCPtr(arg0), MergedBody.getCPtr(arg1));
    }

    public virtual void onAdded(MergedBody.EdgeInteraction arg0, ixdedor.MergedBody arg1) {
      ixdedorSWIGPINVOKE.MergedBody_Listener_onAdded(swigCPtr, MergedBody.EdgeInteraction.getCPtr(arg0), ixdedor.MergedBody.getCPtr(arg1));
    }

    /// <summary>
    /// Callbacks taking an edge vector check SWIGPendingException after the native call, so an
    /// exception recorded during it is rethrown here; onAdd, onRemove and onAdded make no such
    /// check.
    /// </summary>
    public virtual void onRemoved(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t arg0, MergedBody arg1) {
      ixdedorSWIGPINVOKE.MergedBody_Listener_onRemoved(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t.getCPtr(arg0), ixdedor.MergedBody.getCPtr(arg1));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// arg1 and arg2 are two merged bodies passed in that order after the edge vector; the
    /// pending-exception check matches onRemoved.
    /// </summary>
    public virtual void onMovedFromTo(SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t arg0, ixdedor.MergedBody arg1, ixdedor.MergedBody arg2) {
      ixdedorSWIGPINVOKE.MergedBody_Listener_onMovedFromTo(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody__EdgeInteraction_t_t.getCPtr(arg0), ixdedor.MergedBody.getCPtr(arg1), ixdedor.MergedBody.getCPtr(arg2));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Base wrapper for interactions between two rigid bodies; subclasses override storeLightData and
  /// restoreLightData so each routes to its own native entry point.
  /// </summary>
  public class EdgeInteraction : ixdedor.Referenced {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public EdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(EdgeInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// getRigidBody1 and getRigidBody2 wrap the native bodies without ownership and return null for
    /// a zero pointer.
    /// </summary>
    public ixdedor.RigidBody getRigidBody1() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody1(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    public ixdedor.RigidBody getRigidBody2() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_getRigidBody2(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    }

    public bool containsDeletedBodies() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_containsDeletedBodies(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Both this and containsDeletedBodies are read fresh from native state on each call.
    /// </summary>
    public bool getValid() {
      bool ret = ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_getValid(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Passes the simulation and the contact vector by pointer; an exception recorded natively
    /// during the call is rethrown here through SWIGPendingException.
    /// </summary>
    public virtual void generateInteraction(ixdedorSDK.Simulation simulation, ixdedorCollide.LocalGeometryContactVector newContacts) {
      ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_generateInteraction(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), ixdedorCollide.LocalGeometryContactVector.getCPtr(newContacts));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes this edge's data to str through the base entry point; each subclass overrides this
    /// with its own entry point.
    /// </summary>
    public virtual void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counterpart of storeLightData, reading from str, with the same pending-exception check.
    /// </summary>
    public virtual void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_EdgeInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge subclass built directly from two rigid bodies; like each subclass here it keeps its own
  /// typed pointer while EdgeInteraction holds the upcast one.
  /// </summary>
  public class EmptyEdgeInteraction : EdgeInteraction {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public EmptyEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(EmptyEdgeInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// swigCMemOwn is the single inherited flag, so once this level clears it,
    /// EdgeInteraction.Dispose sees it false and skips its own release.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a native edge from rb1 and rb2 and owns it.
    /// </summary>
    public EmptyEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_MergedBody_EmptyEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    }

    /// <summary>
    /// Routes storage to the EmptyEdgeInteraction entry point, so a call through an EdgeInteraction
    /// reference still reaches it when the wrapper was created as this type.
    /// </summary>
    public override void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_EmptyEdgeInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Another two-body edge subclass, built from rb1 and rb2 like EmptyEdgeInteraction but backed by
  /// its own native entry points.
  /// </summary>
  public class ContactGeneratorEdgeInteraction : EdgeInteraction {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public ContactGeneratorEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ContactGeneratorEdgeInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    public ContactGeneratorEdgeInteraction(RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_MergedBody_ContactGeneratorEdgeInteraction(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    }

    public override void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_ContactGeneratorEdgeInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge subclass built from two geometries and two rigid bodies, exposing both geometries and a
  /// list of contact points.
  /// </summary>
  public class GeometryContactEdgeInteraction : EdgeInteraction {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public GeometryContactEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(GeometryContactEdgeInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Native arguments keep the order geometry1, rb1, geometry2, rb2; the created native edge is
    /// owned by this wrapper.
    /// </summary>
    public GeometryContactEdgeInteraction(ixdedorCollide.Geometry geometry1, ixdedor.RigidBody rb1, ixdedorCollide.Geometry geometry2, ixdedor.RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction(ixdedorCollide.Geometry.getCPtr(geometry1), ixdedor.RigidBody.getCPtr(rb1), ixdedorCollide.Geometry.getCPtr(geometry2), ixdedor.RigidBody.getCPtr(rb2)), true) {
    }

    /// <summary>
    /// Non-owning geometry wrappers, or null for a zero pointer; getGeometry2 behaves the same.
    /// </summary>
    public ixdedorCollide.Geometry getGeometry1() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry1(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    }

    public ixdedorCollide.Geometry getGeometry2() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getGeometry2(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    }

    /// <summary>
    /// Returns a non-owning view of the native vector of Point values without a null check;
    /// disposing it does not free the vector.
    /// </summary>
    public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t getPoints() {
      SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t ret = new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__MergedBody__GeometryContactEdgeInteraction__Point_t(ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_getPoints(swigCPtr), false);
      return ret;
    }

    public override void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain wrapper for a single contact point, with its own ownership flag and finalizer like
    /// MergedBodyIndex.
    /// </summary>
    public class Point : ixdedor.CSBase, System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      protected bool swigCMemOwn;

      public Point(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(Point obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      ~Point() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// When owned and not reference-counted, the point is freed with
      /// delete_MergedBody_GeometryContactEdgeInteraction_Point after ownership is cleared.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (global::System.AccessViolationException)
              {}
            }
        
          } else
          {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              swigCMemOwn = false;
              ixdedorSWIGPINVOKE.delete_MergedBody_GeometryContactEdgeInteraction_Point(swigCPtr);
            }
          }
        }
      }

      /// <summary>
      /// Allocates a native point owned by this wrapper.
      /// </summary>
      public Point() : this(ixdedorSWIGPINVOKE.new_MergedBody_GeometryContactEdgeInteraction_Point(), true) {
      }

      /// <summary>
      /// Each property reads or writes the native field on every access; depth is a double and the
      /// others are Vec3 values.
      /// </summary>
      public double depth {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_set(swigCPtr, value);
        } 
        get {
          double ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_depth_get(swigCPtr);
          return ret;
        } 
      }

      public Vec3 localPoint {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_set(swigCPtr, value);
        } 
        get {
          Vec3 ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localPoint_get(swigCPtr);
          return ret;
        } 
      }

      public Vec3 localNormal {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_set(swigCPtr, value);
        } 
        get {
          Vec3 ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localNormal_get(swigCPtr);
          return ret;
        } 
      }

      public Vec3 localTangentU {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentU_set(swigCPtr, value);
        } 
        get {
          Vec3 ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentU_get(swigCPtr);
          return ret;
        } 
      }

      public Vec3 localTangentV {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentV_set(swigCPtr, value);
        } 
        get {
          Vec3 ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_localTangentV_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// The Strength enum below names normal, tangent-U and tangent-V directions, the same three
      /// as localNormal, localTangentU and localTangentV.
      /// </summary>
      public Vec3 strength {
        set {
          ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_strength_set(swigCPtr, value);
        } 
        get {
          Vec3 ret = ixdedorSWIGPINVOKE.MergedBody_GeometryContactEdgeInteraction_Point_strength_get(swigCPtr);
          return ret;
        } 
      }

    /// <summary>
    /// Members take the default values 0, 1 and 2 in the order listed.
    /// </summary>
    public enum Strength {
      NORMAL_DIRECTION,
      TANGENT_U_DIRECTION,
      TANGENT_V_DIRECTION
    }

    }

  }

  /// <summary>
  /// Edge built from a single constraint; this is the type MergedBody.getEdge returns.
  /// </summary>
  public class BinaryConstraintEdgeInteraction : EdgeInteraction {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public BinaryConstraintEdgeInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(BinaryConstraintEdgeInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Two constructors accept a Constraint or a HighLevelConstraintImplementation, each through
    /// its own native entry point, and both own the created edge.
    /// </summary>
    public BinaryConstraintEdgeInteraction(ixdedor.Constraint constraint) : this(ixdedorSWIGPINVOKE.new_MergedBody_BinaryConstraintEdgeInteraction__SWIG_0(ixdedor.Constraint.getCPtr(constraint)), true) {
    }

    public BinaryConstraintEdgeInteraction(ixdedor.HighLevelConstraintImplementation constraint) : this(ixdedorSWIGPINVOKE.new_MergedBody_BinaryConstraintEdgeInteraction__SWIG_1(ixdedor.HighLevelConstraintImplementation.getCPtr(constraint)), true) {
    }

    /// <summary>
    /// The return type is HighLevelConstraintImplementation even for an edge built from a
    /// Constraint; the wrapper is non-owning and null for a zero pointer.
    /// </summary>
    public ixdedor.HighLevelConstraintImplementation getConstraint() {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_getConstraint__SWIG_0(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedor.HighLevelConstraintImplementation(cPtr, false);
    }

    public override void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_BinaryConstraintEdgeInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Edge subclass built from two substitute bodies.
  /// </summary>
  public class ParticleParticleInteraction : EdgeInteraction {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    public ParticleParticleInteraction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.MergedBody_ParticleParticleInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleParticleInteraction obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.MergedBody_ParticleParticleInteraction_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException)
            {}
          }
      
        } else
        {
          if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// substituteBody1 and substituteBody2 are passed in that order; the new native edge is owned.
    /// </summary>
    public ParticleParticleInteraction(ixdedor.RigidBody substituteBody1, ixdedor.RigidBody substituteBody2) : this(ixdedorSWIGPINVOKE.new_MergedBody_ParticleParticleInteraction(ixdedor.RigidBody.getCPtr(substituteBody1), ixdedor.RigidBody.getCPtr(substituteBody2)), true) {
    }

    public override void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_ParticleParticleInteraction_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorSWIGPINVOKE.MergedBody_ParticleParticleInteraction_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

    /// <summary>
    /// Values 1, 2, 4 and 8 each occupy a separate bit, so they combine with bitwise OR:
    /// INTERACTION_GRAPH_DIRTY | READY_FOR_SOLVER is 5, and (state &amp; RESTORED) != 0 tests a
    /// single flag. NONE is 0, the empty set.
    /// </summary>
    public enum State {
      NONE = 0,
      INTERACTION_GRAPH_DIRTY = 1 << 0,
      RESTORED = 1 << 1,
      READY_FOR_SOLVER = 1 << 2,
      AUTO_CLEAN_WHEN_EMPTY = 1 << 3
    }

  }
}

/*
 * Wraps a native constraint object and several helper types so C# code can drive it through the
 * ixdedorSWIGPINVOKE entry points. Each wrapper keeps two fields: a HandleRef to the native
 * pointer, passed as the first argument of every forwarded call, and a flag saying whether this
 * wrapper owns that pointer. Dispose and the finalizer release the native object only when the
 * flag is set, either through unreference() or through a type-specific delete call. Most getters
 * return non-owning wrappers. getUserView, getSolverView, userAPIgetForceRange, getCompliance and
 * getForceData return owning ones. Several calls check SWIGPendingException afterwards and rethrow
 * on the C# side.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Ownership is decided per instance by the constructor's cMemoryOwn argument. The public
/// parameterless constructor creates and owns a new native object, while the IntPtr constructor can
/// wrap one owned elsewhere.
/// </summary>
public class ConstraintImplementation : CSBase, System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so later Dispose or finalizer runs do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// MANY_BODY takes the value 1 as the next implicit value after NONE.
  /// </summary>
  public enum Tags { NONE = 0, MANY_BODY, 
    /// <summary>
    /// The DEFAULT_ names are aliases: DEFAULT_BINARY_TAG equals NONE (0) and DEFAULT_MANY_BODY_TAG
    /// equals MANY_BODY (1). getTag returns a plain int, so cast these members to int to compare.
    /// </summary>
    DEFAULT_BINARY_TAG = NONE,
    DEFAULT_MANY_BODY_TAG = MANY_BODY
  }

  /// <summary>
  /// Holds per-constraint body bookkeeping: a count reset, per-body increments, a finalize step,
  /// body info records, a permutation and index vectors. The wrapper itself enforces no order among
  /// reset, increment and finalize.
  /// </summary>
  public  new class ConstrainedBodiesState : CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should release
    /// it on Dispose.
    /// </summary>
    public ConstrainedBodiesState(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// For a null wrapper this returns a HandleRef with a zero pointer, so the native side receives
    /// a null pointer rather than a C# exception being thrown here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation.ConstrainedBodiesState obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds the wrapper to a different native pointer but leaves the ownership flag untouched.
    /// The new pointer is released or not according to the existing flag.
    /// </summary>
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
      

    /// <summary>
    /// The finalizer takes the same release path as Dispose, so an owned native object is still
    /// freed if the caller never disposes.
    /// </summary>
    ~ConstrainedBodiesState() {
     Dispose(false);
    }
    
    /// <summary>
    /// Suppressing finalization after an explicit Dispose avoids a second, redundant pass through
    /// the release logic.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// The lock keeps a Dispose call and the finalizer from running the release logic at the same
    /// time. The disposing argument is not consulted, so both paths release native memory the same
    /// way.
    /// </summary>
    protected virtual void Dispose(bool disposing) {lock(this) {
        if (isReferencedClass()) {
          // A wrapper that does not own its pointer, or holds a zero pointer, falls through both
          // branches and releases nothing.
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
             swigCMemOwn = false;
             try {
                // Access violations raised while dropping the reference are caught and discarded.
                // Ownership was already cleared, so no further release is attempted.
                unreference();
             } catch (global::System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-referenced types are freed with their own delete entry point instead of reference
          // counting.
          ixdedorSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState(swigCPtr);
        }
      }}

    /// <summary>
    /// Creates a fresh native state and owns it.
    /// </summary>
    public ConstrainedBodiesState() : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState(), true) {
    }

    /// <summary>
    /// numBodies is passed straight through as an unsigned 64-bit count; no range check happens on
    /// this side.
    /// </summary>
    public void reset(ulong numBodies) {
      ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_reset(swigCPtr, numBodies);
    }

    /// <summary>
    /// A null rb reaches the native side as a zero pointer via RigidBody.getCPtr.
    /// </summary>
    public bool increment(RigidBody rb) {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_increment(swigCPtr, RigidBody.getCPtr(rb));
    }

    public bool finalize(bool valid) {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_finalize(swigCPtr, valid);
    }

    /// <summary>
    /// Both info getters wrap the returned pointer without ownership, so disposing the result
    /// releases nothing; the native state keeps the data.
    /// </summary>
    public ConstraintImplementation.ConstrainedBodiesState.BodiesInfo getOriginalInfo() {
      return new ConstraintImplementation.ConstrainedBodiesState.BodiesInfo(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getOriginalInfo(swigCPtr), false);
    }

    public ConstraintImplementation.ConstrainedBodiesState.BodiesInfo getSolverInfo() {
      return new ConstraintImplementation.ConstrainedBodiesState.BodiesInfo(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverInfo(swigCPtr), false);
    }

    /// <summary>
    /// The returned vectors and the solver body list are non-owning views of storage inside this
    /// native state.
    /// </summary>
    public Int32Vector getPermutation() {
      return new Int32Vector(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getPermutation__SWIG_0(swigCPtr), false);
    }

    public Int32Vector getBodyIndices() {
      return new Int32Vector(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getBodyIndices__SWIG_0(swigCPtr), false);
    }

    public RigidBodyVector getSolverBodies() {
      return new RigidBodyVector(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getSolverBodies(swigCPtr), false);
    }

    public ulong getNumRecurrentMergedBodies() {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_getNumRecurrentMergedBodies(swigCPtr);
    }

  /// <summary>
  /// Exposes dynamic and non-static body counts as opaque pointers to unsigned 64-bit values,
  /// unlike BodyView, which returns the counts as ulong.
  /// </summary>
  public  new class BodiesInfo : CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    /// <summary>
    /// Same ownership contract as the enclosing type: only an owning wrapper releases the pointer
    /// on Dispose.
    /// </summary>
    public BodiesInfo(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
      

    ~BodiesInfo() {
     Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
             swigCMemOwn = false;
             try {
                unreference();
             } catch (global::System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(swigCPtr);
        }
      }}

    public BodiesInfo() : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(), true) {
    }

    /// <summary>
    /// The result wraps a pointer to the stored count without ownership; reading or writing the
    /// value goes through the opaque pointer type, not through this method.
    /// </summary>
    public SWIGTYPE_p_unsigned_long_long numDynamicBodies() {
      return new SWIGTYPE_p_unsigned_long_long(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numDynamicBodies__SWIG_0(swigCPtr), false);
    }

    public SWIGTYPE_p_unsigned_long_long numNonStaticBodies() {
      return new SWIGTYPE_p_unsigned_long_long(ixdedorSWIGPINVOKE.ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numNonStaticBodies__SWIG_0(swigCPtr), false);
    }

  }

  }

  /// <summary>
  /// Used both by the public parameterless constructor, which owns, and by code that wraps pointers
  /// held elsewhere, which does not.
  /// </summary>
  public ConstraintImplementation(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    

  /// <summary>
  /// Ensures an owned native constraint is released even when Dispose is never called.
  /// </summary>
  ~ConstraintImplementation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same release rules as the nested types: the flag is cleared first, then either
  /// unreference() or delete_ConstraintImplementation runs, and only when the pointer is non-zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
           swigCMemOwn = false;
           try {
              unreference();
           } catch (global::System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_ConstraintImplementation(swigCPtr);
      }
    }}

  /// <summary>
  /// Read-only view over a body list: it reports counts and individual bodies from the native view
  /// object it wraps.
  /// </summary>
  public  new class BodyView : CSBase, System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    public BodyView(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation.BodyView obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
      

    ~BodyView() {
     Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
             swigCMemOwn = false;
             try {
                unreference();
             } catch (global::System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintImplementation_BodyView(swigCPtr);
        }
      }}

    /// <summary>
    /// Builds an owning native view from a BodiesInfo and a body vector. A pending native exception
    /// is rethrown right after construction, and the wrapper is already created when that happens.
    /// </summary>
    public BodyView(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo info, RigidBodyVector bodies) : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_0(ConstraintImplementation.ConstrainedBodiesState.BodiesInfo.getCPtr(info), RigidBodyVector.getCPtr(bodies)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor: asks native code for a new view copied from other and owns the copy; a
    /// null other is passed as a zero pointer.
    /// </summary>
    public BodyView(ConstraintImplementation.BodyView other) : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_BodyView__SWIG_1(ConstraintImplementation.BodyView.getCPtr(other)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getNumDynamicBodies() {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_BodyView_getNumDynamicBodies(swigCPtr);
    }

    public ulong getNumNonStaticBodies() {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_BodyView_getNumNonStaticBodies(swigCPtr);
    }

    public ulong getNumBodies() {
      return ixdedorSWIGPINVOKE.ConstraintImplementation_BodyView_getNumBodies(swigCPtr);
    }

    /// <summary>
    /// A zero pointer from native code becomes null. Any body returned is non-owning, so disposing
    /// it never frees the body.
    /// </summary>
    public RigidBody getBodyAt(ulong i) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_BodyView_getBodyAt__SWIG_0(swigCPtr, i);
      return (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    }

    public RigidBodyVector getBodies() {
      return new RigidBodyVector(ixdedorSWIGPINVOKE.ConstraintImplementation_BodyView_getBodies(swigCPtr), false);
    }

  }

  /// <summary>
  /// Extends BodyView with access to the ConstrainedBodiesState it was built from and with permuted
  /// body lookup.
  /// </summary>
  public  new class SolverBodyView : ixdedor.ConstraintImplementation.BodyView {
    /// <summary>
    /// Holds the derived-type pointer, separate from the base class's private field, which holds
    /// the upcast pointer. Derived-only calls use this one.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    
    /// <summary>
    /// The base class receives the pointer converted by SWIGUpcast, while this class keeps the
    /// original, so each level calls native code with the pointer type it expects.
    /// </summary>
    public SolverBodyView(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstraintImplementation_SolverBodyView_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    public static new global::System.Runtime.InteropServices.HandleRef getCPtr(ConstraintImplementation.SolverBodyView obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both the derived pointer and the base's upcast pointer. Because it hides rather than
    /// overrides the base method, a call through a BodyView-typed reference updates only the base
    /// pointer.
    /// </summary>
    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstraintImplementation_SolverBodyView_SWIGUpcast(cPtr));
    }
      
    /// <summary>
    /// Releases through the derived delete entry point first, then calls the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
             swigCMemOwn = false;
             try {
                unreference();
             } catch (global::System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintImplementation_SolverBodyView(swigCPtr);
        }
        // The shared swigCMemOwn flag was cleared above, so the base Dispose finds it false and
        // does not release the same object again through the upcast pointer.
        base.Dispose(disposing);
      }}

    /// <summary>
    /// Creates an owning native solver view over state and rethrows any pending native exception
    /// after construction.
    /// </summary>
    public SolverBodyView(ConstraintImplementation.ConstrainedBodiesState state) : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_0(ConstraintImplementation.ConstrainedBodiesState.getCPtr(state)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SolverBodyView(ConstraintImplementation.SolverBodyView other) : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation_SolverBodyView__SWIG_1(ConstraintImplementation.SolverBodyView.getCPtr(other)), true) {
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned state wrapper is non-owning; disposing it leaves the native state alive.
    /// </summary>
    public ConstraintImplementation.ConstrainedBodiesState getState() {
      return new ConstraintImplementation.ConstrainedBodiesState(ixdedorSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getState__SWIG_0(swigCPtr), false);
    }

    /// <summary>
    /// Returns null when native code yields a zero pointer; otherwise returns a non-owning
    /// RigidBody wrapper.
    /// </summary>
    public RigidBody getPermutedBodyAt(ulong i) {
      global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_SolverBodyView_getPermutedBodyAt__SWIG_0(swigCPtr, i);
      return (cPtr == global::System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    }

  }

  /// <summary>
  /// Creates a new native constraint and owns it.
  /// </summary>
  public ConstraintImplementation() : this(ixdedorSWIGPINVOKE.new_ConstraintImplementation(), true) {
  }

  /// <summary>
  /// Both view getters wrap the result with ownership, so each returned view is released when it is
  /// disposed or finalized.
  /// </summary>
  public ConstraintImplementation.BodyView getUserView() {
    return new ConstraintImplementation.BodyView(ixdedorSWIGPINVOKE.ConstraintImplementation_getUserView(swigCPtr), true);
  }

  public ConstraintImplementation.SolverBodyView getSolverView() {
    return new ConstraintImplementation.SolverBodyView(ixdedorSWIGPINVOKE.ConstraintImplementation_getSolverView(swigCPtr), true);
  }

  public virtual bool updateValid() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_updateValid(swigCPtr);
  }

  public virtual void prepare() {
    ixdedorSWIGPINVOKE.ConstraintImplementation_prepare(swigCPtr);
  }

  /// <summary>
  /// g is passed by reference, so the native call can write the violation value into the caller's
  /// variable; the int result is returned as the native code gives it.
  /// </summary>
  public virtual int getViolation(ref double g, int row) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getViolation(swigCPtr, ref g, row);
  }

  public double calculateViolationVectorAverageSize() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_calculateViolationVectorAverageSize(swigCPtr);
  }

  public virtual void getEpsilon(ref double epsilon, double h) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_getEpsilon(swigCPtr, ref epsilon, h);
  }

  /// <summary>
  /// violation, epsilon, damping and velocity are ref doubles the native side may write. holonomic,
  /// bounds and indexSetState are passed as native pointers obtained through their getCPtr helpers.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, SWIGTYPE_p_signed_char indexSetState, double h, double minPerturbation) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_0(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), SWIGTYPE_p_signed_char.getCPtr(indexSetState), h, minPerturbation);
  }

  /// <summary>
  /// Same as the nine-argument overload without minPerturbation; it calls a separate native
  /// overload, and this wrapper supplies no default for that value.
  /// </summary>
  public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, SWIGTYPE_p_signed_char indexSetState, double h) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_getParameters__SWIG_1(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), SWIGTYPE_p_signed_char.getCPtr(indexSetState), h);
  }

  public virtual int getConstraintVelocity(ref double v, int row) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getConstraintVelocity(swigCPtr, ref v, row);
  }

  public virtual void getBounds(RangeReal bounds, double dt) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_getBounds(swigCPtr, RangeReal.getCPtr(bounds), dt);
  }

  public void postSolveIndexSetCallback(SWIGTYPE_p_signed_char state) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_postSolveIndexSetCallback(swigCPtr, SWIGTYPE_p_signed_char.getCPtr(state));
  }

  public virtual void preSystemCallback(DynamicsSystem system) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
  }

  public virtual void postSystemCallback(DynamicsSystem system) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
  }

  public void sort() {
    ixdedorSWIGPINVOKE.ConstraintImplementation_sort(swigCPtr);
  }

  public void reset() {
    ixdedorSWIGPINVOKE.ConstraintImplementation_reset(swigCPtr);
  }

  public ulong getJacobianRowUsage() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getJacobianRowUsage(swigCPtr);
  }

  public BlockStructure getBlockStructure() {
    return new BlockStructure(ixdedorSWIGPINVOKE.ConstraintImplementation_getBlockStructure(swigCPtr), false);
  }

  public void setBlockRowIndex(ulong blockRowIndex) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setBlockRowIndex(swigCPtr, blockRowIndex);
  }

  public ulong getBlockRowIndex() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getBlockRowIndex(swigCPtr);
  }

  public bool getSolveIterative() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getSolveIterative(swigCPtr);
  }

  public bool getSolveBoth() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getSolveBoth(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as its underlying int value.
  /// </summary>
  public void setSolveType(Constraint.SolveType type) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setSolveType(swigCPtr, (int)type);
  }

  /// <summary>
  /// The int from native code is cast back without validation; a value with no matching SolveType
  /// member still produces an enum value.
  /// </summary>
  public Constraint.SolveType getSolveType() {
    return (Constraint.SolveType)ixdedorSWIGPINVOKE.ConstraintImplementation_getSolveType(swigCPtr);
  }

  public bool isImpacting() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_isImpacting(swigCPtr);
  }

  public void incrementConstraintCount(RigidBody rb) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_incrementConstraintCount(swigCPtr, RigidBody.getCPtr(rb));
  }

  /// <summary>
  /// Returns a raw int; compare it with (int)Tags members.
  /// </summary>
  public int getTag() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getTag(swigCPtr);
  }

  public virtual void addNotification() {
    ixdedorSWIGPINVOKE.ConstraintImplementation_addNotification(swigCPtr);
  }

  public virtual void removeNotification() {
    ixdedorSWIGPINVOKE.ConstraintImplementation_removeNotification(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t getElementaryConstraints() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t(ixdedorSWIGPINVOKE.ConstraintImplementation_getElementaryConstraints__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t getSecondaryConstraints() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__ElementaryConstraint_t_t(ixdedorSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraints__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t getSubConstraints() {
    return new SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__ConstraintImplementation_p_t(ixdedorSWIGPINVOKE.ConstraintImplementation_getSubConstraints__SWIG_0(swigCPtr), false);
  }

  public virtual bool rebind() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_rebind(swigCPtr);
  }

  public virtual bool getEnable() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getEnable(swigCPtr);
  }

  public virtual void setEnable(bool enable) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setEnable(swigCPtr, enable);
  }

  public bool getActive() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getActive(swigCPtr);
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_isValid(swigCPtr);
  }

  public virtual void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
  }

  public virtual bool getEnableComputeForces() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getEnableComputeForces(swigCPtr);
  }

  /// <summary>
  /// retForce and retTorque are ref Vec3 outputs. The index and RigidBody overloads, each with and
  /// without giveForceAtCm, map to four distinct native overloads, as do the getLastLocalForce
  /// variants below.
  /// </summary>
  public virtual bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public virtual bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public virtual bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public virtual bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public virtual bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public virtual bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public virtual bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public virtual bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  /// <summary>
  /// Returns null when the native lookup yields a zero pointer; a found attachment is wrapped
  /// without ownership.
  /// </summary>
  public virtual Attachment userAPIgetAttachment(RigidBody arg0) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(arg0));
    return (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public virtual Attachment userAPIgetAttachment(ulong arg0) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, arg0);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public virtual AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getAttachmentPair(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before the call.
  /// </summary>
  public virtual bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintImplementation_addElementaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    // A pending native exception is thrown here, so the bool result is never returned when one
    // occurred.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintImplementation_addSecondaryConstraint(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
  }

  public virtual bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
  }

  /// <summary>
  /// Looking up by name converts it to UTF-8 and checks for a pending exception; the overloads that
  /// take an ElementaryConstraint pass only its pointer and do no such check.
  /// </summary>
  public virtual bool removeElementaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSecondaryConstraint(string name) {
    bool ret = ixdedorSWIGPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise a wrapper is taken from ElementaryConstraint's
  /// object pool and rebound to the native pointer as non-owning, instead of a new wrapper being
  /// allocated.
  /// </summary>
  public virtual ElementaryConstraint getElementaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      // Reusing a pooled wrapper means a previously returned ElementaryConstraint reference may be
      // the same C# object rebound to this pointer.
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual ElementaryConstraint getElementaryConstraint(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual ElementaryConstraint getSecondaryConstraint(ulong index) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_0(swigCPtr, index);
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual ElementaryConstraint getSecondaryConstraint(string name) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_1(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses the same pooled, non-owning wrapper scheme as getElementaryConstraint. The numbered and
  /// unnumbered variants call separate native overloads, as do the lock and range getters below.
  /// </summary>
  public TargetSpeedController getMotor1D(ulong number) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_0(swigCPtr, number);
    TargetSpeedController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Without a number, a separate native overload is called; this wrapper does not pass a default
  /// index.
  /// </summary>
  public TargetSpeedController getMotor1D() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getMotor1D__SWIG_1(swigCPtr);
    TargetSpeedController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockController getLock1D(ulong number) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_0(swigCPtr, number);
    LockController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockController getLock1D() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getLock1D__SWIG_1(swigCPtr);
    LockController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D(ulong number) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_0(swigCPtr, number);
    RangeController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getRange1D__SWIG_1(swigCPtr);
    RangeController ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the motor, lock and range getters, this builds a fresh non-owning FrictionController
  /// wrapper rather than taking one from a pool.
  /// </summary>
  public FrictionController getFrictionController(ulong number) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getFrictionController__SWIG_0(swigCPtr, number);
    return (cPtr == global::System.IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  public FrictionController getFrictionController() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getFrictionController__SWIG_1(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  public virtual double getAngle(ulong arg0) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_0(swigCPtr, arg0);
  }

  public virtual double getAngle() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getAngle__SWIG_1(swigCPtr);
  }

  public virtual double getCurrentSpeed(ulong arg0) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_0(swigCPtr, arg0);
  }

  public virtual double getCurrentSpeed() {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_1(swigCPtr);
  }

  public RegularizationParameters userAPIgetRegularizationParameters(ulong i) {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0(swigCPtr, i);
    return (cPtr == global::System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
  }

  public double userAPIgetCompliance(ulong dof) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetCompliance(swigCPtr, dof);
  }

  public void userAPIsetCompliance(double compliance, int dof) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIsetCompliance(swigCPtr, compliance, dof);
  }

  public double userAPIgetDamping(ulong dof) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetDamping(swigCPtr, dof);
  }

  public void userAPIsetDamping(double damping, int dof) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIsetDamping(swigCPtr, damping, dof);
  }

  public void userAPIsetForceRange(RangeReal forceRange, long dof) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIsetForceRange(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal userAPIgetForceRange(ulong dof) {
    // The range is wrapped with ownership, so the returned RangeReal releases its native copy when
    // disposed.
    return new RangeReal(ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetForceRange(swigCPtr, dof), true);
  }

  public double userAPIgetCurrentForce(ulong dof) {
    return ixdedorSWIGPINVOKE.ConstraintImplementation_userAPIgetCurrentForce(swigCPtr, dof);
  }

  public SWIGTYPE_p_ixdedor__RealValarray getCompliance() {
    // Wrapped with ownership: the returned array object is released by this wrapper on Dispose or
    // finalization.
    return new SWIGTYPE_p_ixdedor__RealValarray(ixdedorSWIGPINVOKE.ConstraintImplementation_getCompliance(swigCPtr), true);
  }

  public Referenced getInternalData() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintImplementation_getInternalData(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Referenced(cPtr, false);
  }

  public void setInternalData(Referenced data) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setInternalData(swigCPtr, Referenced.getCPtr(data));
  }

  public ConstraintForcesPtr getForceData() {
    // The force-data handle is owned by the returned wrapper, while setForceData only passes a
    // pointer and rethrows any pending native exception.
    return new ConstraintForcesPtr(ixdedorSWIGPINVOKE.ConstraintImplementation_getForceData(swigCPtr), true);
  }

  public void setForceData(ConstraintForcesPtr forceData) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_setForceData(swigCPtr, ConstraintForcesPtr.getCPtr(forceData));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is passed by its native pointer; both store and restore rethrow a pending native
  /// exception after the call.
  /// </summary>
  public virtual void storeLightData(ixdedorStream.StorageStream arg0) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(ixdedorStream.StorageStream arg0) {
    ixdedorSWIGPINVOKE.ConstraintImplementation_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(arg0));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Exposes a native tree of rigid bodies linked by branches to managed code by forwarding every
 * call through ixdedorModelSWIGPINVOKE with the native pointer held in swigCPtr. Tree and its
 * nested Branch, BranchEventListener and TreeExecuteFilter all pass a natively upcast pointer to
 * their base constructor and keep the underived pointer for their own calls. getCPtr turns a null
 * wrapper into a zero handle, so a null argument reaches native code as a null pointer. Most
 * objects handed back from native calls are wrapped without ownership, while the parameterless and
 * value constructors take ownership of what they create.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorModel {

  /// <summary>
  /// Managed handle to a native tree of linked rigid bodies. It derives from ixdedorSDK.Assembly, and
  /// it keeps its own pointer alongside the one the base class holds.
  /// </summary>
  public class Tree : ixdedorSDK.Assembly {
    /// <summary>
    /// Pointer to the native object as a Tree; the base class holds the same object upcast to
    /// Assembly, so both must be changed together, as ReconfigureSwigPointer does.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The values occupy separate bits, so combinations stay distinguishable, e.g. STATIC |
    /// WAKE_ON_CONTACT = 6.
    /// </summary>
    public enum State {
      INITIALIZED = 1,
      STATIC = 2,
      WAKE_ON_CONTACT = 4
    }

    /// <summary>
    /// cPtr is upcast natively before reaching the base constructor so the base receives a pointer
    /// valid for its own type; cMemoryOwn decides whether Dispose releases the native side.
    /// </summary>
    public Tree(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Tree_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper gives a zero handle, which lets callers pass optional arguments such as a
    /// null filter or listener straight through.
    /// </summary>
    public static HandleRef getCPtr(Tree obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Updates both the derived and the upcast pointer; because this hides rather than overrides
    /// the base method, a call through an Assembly reference runs only the base version and leaves
    /// swigCPtr as it was.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Tree_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Runs under a lock on the wrapper; for an owning, non-zero, reference-counted object it
    /// clears swigCMemOwn before calling unreference, so a second Dispose releases nothing more,
    /// and a non-owning wrapper goes straight to the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native tree and takes ownership of it, so disposing this wrapper drops the
    /// native reference.
    /// </summary>
    public Tree() : this(ixdedorModelSWIGPINVOKE.new_Tree(), true) {
    }

    /// <summary>
    /// The returned wrapper does not own the copy, so disposing it leaves the native clone alive; a
    /// zero pointer from the native call becomes null.
    /// </summary>
    public virtual Tree clone() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_clone(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
    }

    /// <summary>
    /// Hides the Assembly getRoot, so a Tree seen through an Assembly reference calls the base
    /// version; returns null when the native call yields zero.
    /// </summary>
    public new Branch getRoot() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_getRoot(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
    }

    /// <summary>
    /// Only queries the native state; initialize below performs the step and returns the native
    /// success flag.
    /// </summary>
    public bool initialized() {
      return ixdedorModelSWIGPINVOKE.Tree_initialized(swigCPtr);
    }

    public virtual bool initialize() {
      return ixdedorModelSWIGPINVOKE.Tree_initialize(swigCPtr);
    }

    public bool isStatic() {
      return ixdedorModelSWIGPINVOKE.Tree_isStatic(swigCPtr);
    }

    public bool wakeOnContact() {
      return ixdedorModelSWIGPINVOKE.Tree_wakeOnContact(swigCPtr);
    }

    /// <summary>
    /// wakeOnContactEvent is forwarded unchanged and the filter is converted through getCPtr, so a
    /// null filter arrives as a zero pointer.
    /// </summary>
    public bool makeStatic(bool wakeOnContactEvent, TreeExecuteFilter filter) {
      return ixdedorModelSWIGPINVOKE.Tree_makeStatic(swigCPtr, wakeOnContactEvent, TreeExecuteFilter.getCPtr(filter));
    }

    public bool makeDynamic() {
      return ixdedorModelSWIGPINVOKE.Tree_makeDynamic(swigCPtr);
    }

    /// <summary>
    /// Only the native pointer of the listener is passed; the managed object is not kept, so
    /// getBranchEventListener returns a fresh non-owning wrapper rather than this instance.
    /// </summary>
    public virtual void setBranchEventListener(BranchEventListener branchListener) {
      ixdedorModelSWIGPINVOKE.Tree_setBranchEventListener(swigCPtr, BranchEventListener.getCPtr(branchListener));
    }

    public BranchEventListener getBranchEventListener() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_getBranchEventListener(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new BranchEventListener(cPtr, false);
    }

    /// <summary>
    /// Both arguments go through getCPtr, so a null body or frame reaches native code as a zero
    /// pointer; the result is the native success flag.
    /// </summary>
    public virtual bool attach(ixdedor.RigidBody rb, ixdedor.Frame frame) {
      return ixdedorModelSWIGPINVOKE.Tree_attach(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ixdedor.Frame.getCPtr(frame));
    }

    /// <summary>
    /// Group IDs are plain unsigned integers forwarded unchanged; add, remove and has each return
    /// the native result.
    /// </summary>
    public bool addGroupID(uint id) {
      return ixdedorModelSWIGPINVOKE.Tree_addGroupID(swigCPtr, id);
    }

    public bool removeGroupID(uint id) {
      return ixdedorModelSWIGPINVOKE.Tree_removeGroupID(swigCPtr, id);
    }

    public bool hasGroupID(uint id) {
      return ixdedorModelSWIGPINVOKE.Tree_hasGroupID(swigCPtr, id);
    }

    /// <summary>
    /// Overloads are chosen by argument type: a RigidBody selects the _SWIG_0 native entry and a
    /// Geometry the _SWIG_1 entry, and the getters below follow the same split.
    /// </summary>
    public bool setEnableCollisions(ixdedor.RigidBody rb, bool flag) {
      return ixdedorModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb), flag);
    }

    public bool setEnableCollisions(ixdedorCollide.Geometry geometry, bool flag) {
      return ixdedorModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), flag);
    }

    public bool getEnableCollisions(ixdedor.RigidBody rb) {
      return ixdedorModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    }

    public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
      return ixdedorModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    }

    /// <summary>
    /// Stores only the native pointer; getCustomData wraps that pointer anew without ownership, so
    /// it returns a different managed object from the one passed in.
    /// </summary>
    public void setCustomData(ixdedor.Referenced customData) {
      ixdedorModelSWIGPINVOKE.Tree_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(customData));
    }

    public ixdedor.Referenced getCustomData() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_getCustomData(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
    }

    public virtual void setMaterial(ixdedor.Material material) {
      ixdedorModelSWIGPINVOKE.Tree_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
    }

    /// <summary>
    /// Hides the base getMaterial, so which version runs depends on the static type of the
    /// reference; null when the native call yields zero.
    /// </summary>
    public new ixdedor.Material getMaterial() {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_getMaterial(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
    }

    /// <summary>
    /// The enum is cast to int for the native call, so its numeric values must match the native
    /// enumeration.
    /// </summary>
    public virtual void setConstraintSolveType(ixdedor.Constraint.SolveType solveType) {
      ixdedorModelSWIGPINVOKE.Tree_setConstraintSolveType(swigCPtr, (int)solveType);
    }

    /// <summary>
    /// Each cut overload wraps the returned native tree without ownership, or returns null when the
    /// native call yields zero; this one also passes minShapeHeight, the next omits it.
    /// </summary>
    public virtual Tree cut(ixdedorCollide.Geometry geometry, ixdedor.Vec3 point, double minShapeHeight) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_cut__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), point, minShapeHeight);
      return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
    }

    public virtual Tree cut(ixdedorCollide.Geometry geometry, ixdedor.Vec3 point) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_cut__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), point);
      return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
    }

    /// <summary>
    /// Cuts at an existing branch instead of a geometry and point; the same null and ownership
    /// rules apply.
    /// </summary>
    public virtual Tree cut(Branch branch) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_cut__SWIG_2(swigCPtr, Branch.getCPtr(branch));
      return (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
    }

    /// <summary>
    /// Returns a branch rather than a tree, wrapped without ownership, or null when the native call
    /// yields zero.
    /// </summary>
    public virtual Branch split(ixdedorCollide.Geometry geometry, ixdedor.Vec3 point, double minShapeHeight) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_split__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), point, minShapeHeight);
      return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
    }

    public virtual Branch split(ixdedorCollide.Geometry geometry, ixdedor.Vec3 point) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_split__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), point);
      return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
    }

    /// <summary>
    /// Static, so it acts on no particular tree; a null material reaches native code as a zero
    /// pointer.
    /// </summary>
    public static void setDefaultParameters(ixdedor.Material material) {
      ixdedorModelSWIGPINVOKE.Tree_setDefaultParameters(ixdedor.Material.getCPtr(material));
    }

    public Branch findBranch(ixdedor.RigidBody rb) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_findBranch__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
    }

    /// <summary>
    /// Adds fromBranch as a starting argument to the native search; both overloads return null when
    /// the native call yields zero.
    /// </summary>
    public Branch findBranch(Branch fromBranch, ixdedor.RigidBody rb) {
      IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_findBranch__SWIG_1(swigCPtr, Branch.getCPtr(fromBranch), ixdedor.RigidBody.getCPtr(rb));
      return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
    }

    public virtual void clear() {
      ixdedorModelSWIGPINVOKE.Tree_clear(swigCPtr);
    }

    /// <summary>
    /// Static and given the branch explicitly, so it does not use this tree's pointer; the angular
    /// variant below follows the same form.
    /// </summary>
    public static void setLinearVelocityDamping(Branch branch, ixdedor.Vec3 linearVelocityDamping) {
      ixdedorModelSWIGPINVOKE.Tree_setLinearVelocityDamping(Branch.getCPtr(branch), linearVelocityDamping);
    }

    public static void setAngularVelocityDamping(Branch branch, ixdedor.Vec3 angularVelocityDamping) {
      ixdedorModelSWIGPINVOKE.Tree_setAngularVelocityDamping(Branch.getCPtr(branch), angularVelocityDamping);
    }

    /// <summary>
    /// Wraps one native branch node; like Tree it keeps its own pointer next to an upcast one in
    /// Referenced, and wrappers returned by navigation methods such as getParent and getBranch do
    /// not own native memory.
    /// </summary>
    public class Branch : ixdedor.Referenced {
      private HandleRef swigCPtr;

      /// <summary>
      /// Plain values 0 and 1, unlike the bit values of Tree.State.
      /// </summary>
      public enum MaxLoadType {
        TRANSLATIONAL = 0,
        ROTATIONAL = 1
      }

      /// <summary>
      /// Same upcast-and-keep pattern as the Tree constructor, with Referenced as the base.
      /// </summary>
      public Branch(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Tree_Branch_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(Branch obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Tree_Branch_SWIGUpcast(cPtr));
      }

      /// <summary>
      /// Same disposal rules as Tree.Dispose: an owning reference-counted wrapper clears
      /// swigCMemOwn and then drops one native reference.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (AccessViolationException) {
              }
            }
          } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Both value constructors create a native branch and take ownership of it.
      /// </summary>
      public Branch(ixdedor.Vec3 start, ixdedor.Vec3 end) : this(ixdedorModelSWIGPINVOKE.new_Tree_Branch__SWIG_0(start, end), true) {
      }

      public Branch(ixdedor.AffineMatrix4x4 transform) : this(ixdedorModelSWIGPINVOKE.new_Tree_Branch__SWIG_1(transform), true) {
      }

      public bool addBranch(Branch branch) {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_addBranch(swigCPtr, Branch.getCPtr(branch));
      }

      /// <summary>
      /// Removes by wrapper; the overload below removes by child index, and both return the native
      /// success flag.
      /// </summary>
      public bool removeBranch(Branch branch) {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_0(swigCPtr, Branch.getCPtr(branch));
      }

      public bool removeBranch(uint index) {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_1(swigCPtr, index);
      }

      public uint getNumBranches() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getNumBranches(swigCPtr);
      }

      /// <summary>
      /// Valid indices run from 0 to getNumBranches() - 1; each call builds a new wrapper, so two
      /// calls for the same index give distinct managed objects over one native branch.
      /// </summary>
      public Branch getBranch(uint i) {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_getBranch(swigCPtr, i);
        return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
      }

      public void setCustomData(ixdedor.Referenced customData) {
        ixdedorModelSWIGPINVOKE.Tree_Branch_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(customData));
      }

      public ixdedor.Referenced getCustomData() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_getCustomData(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
      }

      /// <summary>
      /// Returns null when the native call yields zero, such as a branch with no parent.
      /// </summary>
      public Branch getParent() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_getParent(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
      }

      public ixdedor.RigidBody getRigidBody() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_getRigidBody(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
      }

      /// <summary>
      /// Unlike most getters here, takes a Constraint wrapper from a shared object pool and
      /// repoints it at the native pointer without ownership instead of constructing a new one.
      /// </summary>
      public ixdedor.Constraint getConstraint() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_getConstraint(swigCPtr);
        ixdedor.Constraint ret = null;
        if (cPtr != IntPtr.Zero) { ret = ixdedor.Constraint.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
        return ret;
      }

      public ixdedor.Vec3 getDirection() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getDirection(swigCPtr);
      }

      public ixdedor.Vec3 getLocalDirection() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getLocalDirection(swigCPtr);
      }

      public void setMaxLoad(double translational, double rotational) {
        ixdedorModelSWIGPINVOKE.Tree_Branch_setMaxLoad(swigCPtr, translational, rotational);
      }

      public void setMaxTranslationalLoad(double maxLoad) {
        ixdedorModelSWIGPINVOKE.Tree_Branch_setMaxTranslationalLoad(swigCPtr, maxLoad);
      }

      public void setMaxRotationalLoad(double maxLoad) {
        ixdedorModelSWIGPINVOKE.Tree_Branch_setMaxRotationalLoad(swigCPtr, maxLoad);
      }

      /// <summary>
      /// Returns both limits together in one Vec2; the single-value getters below read each limit
      /// alone.
      /// </summary>
      public ixdedor.Vec2 getMaxLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getMaxLoad(swigCPtr);
      }

      public double getMaxTranslationalLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getMaxTranslationalLoad(swigCPtr);
      }

      public double getMaxRotationalLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getMaxRotationalLoad(swigCPtr);
      }

      /// <summary>
      /// Both current loads in one Vec2, with single-value getters below for each.
      /// </summary>
      public ixdedor.Vec2 getCurrentLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getCurrentLoad(swigCPtr);
      }

      public double getCurrentTranslationalLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getCurrentTranslationalLoad(swigCPtr);
      }

      public double getCurrentRotationalLoad() {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getCurrentRotationalLoad(swigCPtr);
      }

      public virtual double getLength(ixdedorCollide.Geometry geometry) {
        return ixdedorModelSWIGPINVOKE.Tree_Branch_getLength(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
      }

      /// <summary>
      /// newBelowLength and newAboveLength are passed by ref, so the native call can write both
      /// lengths back into the caller's variables; the returned Shape comes from the pool without
      /// ownership.
      /// </summary>
      public virtual ixdedorCollide.Shape splitShape(ixdedorCollide.Shape shapeInBranch, double shapePosition, Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_splitShape(swigCPtr, ixdedorCollide.Shape.getCPtr(shapeInBranch), shapePosition, Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
        ixdedorCollide.Shape ret = null;
        if (cPtr != IntPtr.Zero) { ret = ixdedorCollide.Shape.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
        return ret;
      }

      /// <summary>
      /// The pooled ConstraintRef here is reconfigured with ownership true, unlike the other pooled
      /// results, so the returned wrapper is responsible for the native object.
      /// </summary>
      public virtual ixdedor.ConstraintRef createConstraintWithParent() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_createConstraintWithParent(swigCPtr);
        ixdedor.ConstraintRef ret = null;
        if (cPtr != IntPtr.Zero) { ret = ixdedor.ConstraintRef.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
        return ret;
      }

      /// <summary>
      /// Copy wrapped without ownership; null when the native call yields zero.
      /// </summary>
      public virtual Branch clone() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_Branch_clone(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new Branch(cPtr, false);
      }

    }

    /// <summary>
    /// onCreate and onHighLoad forward the given branch to the native listener's methods; the class
    /// follows the same pointer and disposal pattern as Branch.
    /// </summary>
    public class BranchEventListener : ixdedor.Referenced {
      private HandleRef swigCPtr;

      /// <summary>
      /// Upcasts to Referenced for the base while keeping the listener pointer for its own calls.
      /// </summary>
      public BranchEventListener(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Tree_BranchEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(BranchEventListener obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Tree_BranchEventListener_SWIGUpcast(cPtr));
      }

      /// <summary>
      /// Same disposal rules as Tree.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (AccessViolationException) {
              }
            }
          } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          base.Dispose(disposing);
        }
      }

      public virtual void onCreate(Branch branch) {
        ixdedorModelSWIGPINVOKE.Tree_BranchEventListener_onCreate(swigCPtr, Branch.getCPtr(branch));
      }

      public virtual void onHighLoad(Branch branch) {
        ixdedorModelSWIGPINVOKE.Tree_BranchEventListener_onHighLoad(swigCPtr, Branch.getCPtr(branch));
      }

      public virtual BranchEventListener clone() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_BranchEventListener_clone(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new BranchEventListener(cPtr, false);
      }

    }

    /// <summary>
    /// Derives from ExecuteFilter and overrides its match overloads, each forwarding to a matching
    /// native entry; an instance can be given to Tree.makeStatic.
    /// </summary>
    public class TreeExecuteFilter : ixdedorSDK.ExecuteFilter {
      private HandleRef swigCPtr;

      public TreeExecuteFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(TreeExecuteFilter obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_SWIGUpcast(cPtr));
      }

      /// <summary>
      /// Same disposal rules as Tree.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(isReferencedClass()) {
            if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (AccessViolationException) {
              }
            }
          } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// Creates a native filter and takes ownership of it.
      /// </summary>
      public TreeExecuteFilter() : this(ixdedorModelSWIGPINVOKE.new_Tree_TreeExecuteFilter(), true) {
      }

      /// <summary>
      /// After the native call, any exception left pending on the native side is retrieved and
      /// rethrown here before the result is returned; the pair overload below does the same.
      /// </summary>
      public override bool match(ixdedorCollide.GeometryContact contact) {
        bool ret = ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_0(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(contact));
        if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public override bool match(ixdedorCollide.GeometryPair pair) {
        bool ret = ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_1(swigCPtr, ixdedorCollide.GeometryPair.getCPtr(pair));
        if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Matches two geometries directly; either may be null and then arrives as a zero pointer.
      /// </summary>
      public override bool match(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
        return ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_2_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
      }

      /// <summary>
      /// Copy wrapped without ownership; null when the native call yields zero.
      /// </summary>
      public virtual TreeExecuteFilter clone() {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Tree_TreeExecuteFilter_clone(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new TreeExecuteFilter(cPtr, false);
      }

    }

  }

}

/*
 * Wraps a native deformable one-dimensional tree node, and a record of its deformation, for
 * managed callers. Each method passes the stored native handle and its arguments to a matching
 * entry in ixdedorModelSWIGPINVOKE, then turns any returned pointer into a wrapper. A zero pointer
 * usually becomes null. Other pointers get a new non-owning wrapper, or a pooled wrapper
 * reconfigured on that pointer. Calls that can raise native errors check SWIGPendingException
 * afterwards and rethrow it in managed code. The public constructors give the wrapper ownership of
 * the new native object, and the Dispose overrides later release it.
 */
namespace ixdedorModel {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Methods marked new hide the Tree.Branch versions, so a call made through a Tree.Branch reference
/// uses the base binding. Methods marked override dispatch here either way.
/// </summary>
public class Deformable1DNode : Tree.Branch {
  /// <summary>
  /// Pointer to the native node as this class sees it; the base keeps its own upcast pointer. The
  /// HandleRef keeps this wrapper reachable while a native call that received it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets an upcast pointer because the base part of the native object may sit at a
  /// different address. cMemoryOwn decides whether Dispose releases the native node.
  /// </summary>
  public Deformable1DNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DNode obj) {
    // A null wrapper becomes a zero handle, so native calls can receive a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets this wrapper at another native object. The derived pointer and the base's upcast
  /// pointer are both replaced, so they keep referring to the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DNode_SWIGUpcast(cPtr));
  }
  /// <summary>
  /// Acts only when this wrapper owns the node and the handle is non-zero. Ownership is cleared
  /// before releasing, so a second Dispose finds nothing to do.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn) {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // Drops one native reference. An AccessViolationException is swallowed, so the base
              // Dispose below still runs.
              unreference();
            } catch (System.AccessViolationException) {}
          }
        }
      }
      else {
        if(swigCMemOwn) {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // For a node that is not reference-counted, an owning wrapper cannot destroy it from
            // here. The exception leaves before base.Dispose runs, with ownership already cleared.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
      }
      base.Dispose(disposing);
    }
  }
/// <summary>
/// Builds a native node from the transform; the true argument makes this wrapper its owner.
/// </summary>
public Deformable1DNode(ixdedor.AffineMatrix4x4 transform) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNode__SWIG_0(transform), true) {
}


        /// <summary>
        /// Same as the transform-only constructor, but the attachment is passed as its native
        /// pointer; a null attachment is sent as a zero pointer.
        /// </summary>
        public Deformable1DNode(ixdedor.AffineMatrix4x4 transform, NodeAttachment attachment) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNode__SWIG_1(transform, NodeAttachment.getCPtr(attachment)), true) {
        }

        public ixdedor.Vec3 getPosition() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getPosition(swigCPtr);
        }

        /// <summary>
        /// This overload hides the base one, while getLength(Geometry) further down overrides the
        /// base virtual.
        /// </summary>
        public new double getLength() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_0(swigCPtr);
        }

        public bool add(NodeAttachmentRef attachment) {
            bool ret = ixdedorModelSWIGPINVOKE.Deformable1DNode_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
            // Rethrows any error that the native add recorded during the call.
            if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The attachment wrapper does not own its native object. Null is returned when the native
        /// call yields a zero pointer.
        /// </summary>
        public NodeAttachment getAttachment(ulong index) {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_0(swigCPtr, index);
            return (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
        }

        public new NodeAttachment getAttachment(string name) {
            // The name is sent as UTF-8 bytes. The pending-exception check runs after the wrapper
            // is built, so an error discards that result.
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getAttachment__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
            NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
            if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ulong getNumAttachments() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getNumAttachments(swigCPtr);
        }

        /// <summary>
        /// Child wrappers are non-owning; disposing them leaves the native nodes untouched.
        /// </summary>
        public new Deformable1DNode getChild(ulong i) {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_0(swigCPtr, i);
            return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
        }

        public new Deformable1DNode getChild() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getChild__SWIG_1(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
        }

        public new ulong getNumChildren() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getNumChildren(swigCPtr);
        }

        public new bool hasChildren() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_hasChildren(swigCPtr);
        }

        public new Deformable1DNode getParent() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getParent(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
        }

        public new Segment getSegment() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getSegment__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
        }

        /// <summary>
        /// Both deformation-data methods wrap the native result without ownership and never test
        /// for zero, so neither ever returns null.
        /// </summary>
        public DeformationData updateDeformationData() {
            return new DeformationData(ixdedorModelSWIGPINVOKE.Deformable1DNode_updateDeformationData(swigCPtr), false);
        }

        public DeformationData getDeformationData() {
            return new DeformationData(ixdedorModelSWIGPINVOKE.Deformable1DNode_getDeformationData(swigCPtr), false);
        }

        public ixdedor.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory));
        }

        public override double getLength(ixdedorCollide.Geometry geometry) {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getLength__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
        }

        /// <summary>
        /// The two ref lengths are filled in by the native call. A non-zero result takes a wrapper
        /// from Shape's object pool and reconfigures it as non-owning, instead of allocating a new
        /// one.
        /// </summary>
        public override ixdedorCollide.Shape splitShape(ixdedorCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_splitShape(swigCPtr, ixdedorCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
            ixdedorCollide.Shape ret = null;
            if (cPtr != IntPtr.Zero) {
              ret = ixdedorCollide.Shape.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        /// <summary>
        /// Unlike the other pooled results here, the constraint reference is reconfigured with
        /// ownership set to true.
        /// </summary>
        public override ixdedor.ConstraintRef createConstraintWithParent() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_createConstraintWithParent(swigCPtr);
            ixdedor.ConstraintRef ret = null;
            if (cPtr != IntPtr.Zero) {
              ret = ixdedor.ConstraintRef.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, true);
            }
            return ret;
        }

        /// <summary>
        /// The copy comes back as a non-owning plain Tree.Branch wrapper, not as a
        /// Deformable1DNode.
        /// </summary>
        public override Tree.Branch clone() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_clone(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
        }

        public virtual void removeNotification(ixdedorSDK.Assembly assembly, ixdedorSDK.Simulation simulation) {
            ixdedorModelSWIGPINVOKE.Deformable1DNode_removeNotification(swigCPtr, ixdedorSDK.Assembly.getCPtr(assembly), ixdedorSDK.Simulation.getCPtr(simulation));
        }

        /// <summary>
        /// Writes into the stream natively, then rethrows any error the native side left pending;
        /// restoreLightData does the same when reading.
        /// </summary>
        public virtual void storeLightData(ixdedorStream.StorageStream str) {
            ixdedorModelSWIGPINVOKE.Deformable1DNode_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void restoreLightData(ixdedorStream.StorageStream str) {
            ixdedorModelSWIGPINVOKE.Deformable1DNode_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public new ixdedor.RigidBody getRigidBody() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getRigidBody(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
        }

        /// <summary>
        /// Pooled and non-owning, like the shape returned by splitShape.
        /// </summary>
        public new ixdedor.Constraint getConstraint() {
            IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNode_getConstraint(swigCPtr);
            ixdedor.Constraint ret = null;
            if (cPtr != IntPtr.Zero) {
              ret = ixdedor.Constraint.GetObjectPool().GetItem();
              ret.ReconfigurePooledObject(cPtr, false);
            }
            return ret;
        }

        public new ixdedor.Vec3 getDirection() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getDirection(swigCPtr);
        }

        public new ixdedor.Vec3 getLocalDirection() {
            return ixdedorModelSWIGPINVOKE.Deformable1DNode_getLocalDirection(swigCPtr);
        }

  /// <summary>
  /// Holds a native deformation record: translational force, rotational force and a relative
  /// rotation. Each property reads or writes the native field on every access, and nothing is
  /// cached in managed code.
  /// </summary>
  public class DeformationData : ixdedor.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for freeing the native record.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and the ownership flag without calling into native code. The public
    /// constructor below is the one that allocates.
    /// </summary>
    public DeformationData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Deformable1DNode.DeformationData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      this.swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Runs only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~DeformationData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike the node, an owned record that is not reference-counted is freed through its native
    /// delete function rather than by throwing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (this.isReferencedClass()) {
          if(swigCMemOwn) {
            if (this.swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {}
            }
          }
        }
        else {
          if(swigCMemOwn) {
            if (this.swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              ixdedorModelSWIGPINVOKE.delete_Deformable1DNode_DeformationData(swigCPtr);
            }
          }
        }
      }
    }

    public ixdedor.Vec3 translationalForce { 
      set {
        ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_translationalForce_get(swigCPtr);
      } 
    }

    public ixdedor.Vec3 rotationalForce { 
      set {
        ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_rotationalForce_get(swigCPtr);
      } 
    }

    public ixdedor.Quat relativeRotation { 
      set {
        ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_relativeRotation_get(swigCPtr);
      } 
    }

    public void storeLightData(ixdedorStream.StorageStream str) {
      ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void restoreLightData(ixdedorStream.StorageStream str) {
      ixdedorModelSWIGPINVOKE.Deformable1DNode_DeformationData_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates a new native record that this wrapper owns.
    /// </summary>
    public DeformationData() : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNode_DeformationData(), true) {
    }

  }

}

}

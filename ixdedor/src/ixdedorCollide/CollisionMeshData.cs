/*
 * Wraps native collision mesh data and gives read access to per-triangle arrays, half-edge data,
 * inertia, center, volume, bottom margin and flags such as isValid and isTerrain. It derives from
 * MeshData and keeps its own typed handle alongside the upcast one held by the base. Every query
 * goes to the native layer. Most array and matrix results come back as wrappers built with owner
 * false, so disposing them does not release that storage through their ownership flag.
 */
namespace ixdedorCollide
{
    public class CollisionMeshData : ixdedorCollide.MeshData
    {
        /// <summary>
        /// Typed pointer for CollisionMeshData calls; the MeshData base keeps the upcast form of
        /// the same object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        public CollisionMeshData(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.CollisionMeshData_SWIGUpcast(cPtr), cMemoryOwn)
        {
          this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(CollisionMeshData obj)
        {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The pointer is upcast before it goes to the base, so MeshData members keep a pointer
            // valid for their view.
            base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.CollisionMeshData_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing)
        {
          lock(this)
          {
              if (this.isReferencedClass()) {
                // Ownership is cleared before unreference, so a repeated Dispose under the same
                // lock does nothing.
                if(this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    this.swigCMemOwn = false;

                    try {
                        this.unreference();
                    } catch (global::System.AccessViolationException) {
                    }
                }

            } else {
                // A non-referenced instance that owns its pointer loses ownership and then throws,
                // so base.Dispose is skipped on this path.
                if (this.swigCMemOwn && this.swigCPtr.Handle != global::System.IntPtr.Zero) {
                    this.swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }

            }
            base.Dispose(disposing);
          }
        }


    /// <summary>
    /// Creates and owns a new native mesh data object.
    /// </summary>
    public CollisionMeshData() : this(ixdedorCollideSWIGPINVOKE.new_CollisionMeshData(), true) {
    }

    public CollisionMeshData deepCopy() {
      global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.CollisionMeshData_deepCopy(swigCPtr);
      // Built with new rather than taken from a pool, and with owner false, so this wrapper does
      // not release the copy; a zero pointer gives null.
      CollisionMeshData ret = (cPtr == global::System.IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
      return ret;
    }

    public ixdedor.Vec3Vector getNormals() {
      // This vector wrapper and the two in the next getters are built with owner false, so they do
      // not release the arrays they view.
      ixdedor.Vec3Vector ret = new ixdedor.Vec3Vector(ixdedorCollideSWIGPINVOKE.CollisionMeshData_getNormals(swigCPtr), false);
      return ret;
    }

    public ixdedor.RealVector getTriangleMaximumEdgeLengths() {
      ixdedor.RealVector ret = new ixdedor.RealVector(ixdedorCollideSWIGPINVOKE.CollisionMeshData_getTriangleMaximumEdgeLengths(swigCPtr), false);
      return ret;
    }

    public ixdedor.UInt32Vector getHalfEdges() {
      ixdedor.UInt32Vector ret = new ixdedor.UInt32Vector(ixdedorCollideSWIGPINVOKE.CollisionMeshData_getHalfEdges(swigCPtr), false);
      return ret;
    }

    public double getTotalMaximumEdgeLength() {
      double ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_getTotalMaximumEdgeLength(swigCPtr);
      return ret;
    }

    public bool isValid() {
      bool ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_isValid(swigCPtr);
      return ret;
    }

    public bool hasHalfEdge() {
      bool ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_hasHalfEdge(swigCPtr);
      return ret;
    }

    public ixdedor.SPDMatrix3x3 getInertia() {
      // Also non-owning, unlike Capsule.calculateInertia and Cone.calculateInertia, which wrap
      // their matrices as owners.
      ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.CollisionMeshData_getInertia(swigCPtr), false);
      return ret;
    }

    public ixdedor.Vec3 getCenter() {
      ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_getCenter(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Not an override, so a call through a MeshData reference does not reach this method.
    /// </summary>
    public double getVolume() {
      double ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_getVolume(swigCPtr);
      return ret;
    }

    public double getBottomMargin() {
      double ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_getBottomMargin(swigCPtr);
      return ret;
    }

    /// <summary>
    /// isTerrain and hasInternalCenterPoint read flags straight from the native mesh data, with no
    /// managed state involved.
    /// </summary>
    public bool isTerrain() {
      bool ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_isTerrain(swigCPtr);
      return ret;
    }

    public bool hasInternalCenterPoint() {
      bool ret = ixdedorCollideSWIGPINVOKE.CollisionMeshData_hasInternalCenterPoint(swigCPtr);
      return ret;
    }

  }

}

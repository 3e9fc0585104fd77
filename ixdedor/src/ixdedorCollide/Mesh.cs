/*
 * Exposes a native triangle-mesh collision shape to managed code. Vertex, triangle, edge and
 * convexity queries, bounds, volume, inertia and segment or volume overlap queries each forward to
 * one native call through swigCPtr. Native calls that take vectors or bounds check
 * SWIGPendingException afterwards and rethrow. Meshes can be recycled through ObjectPool<Mesh>:
 * ReturnToPool detaches the native handle with ClearObjectForPool, and ReconfigurePooledObject
 * later binds a reused wrapper to a new pointer. The nested TriangleLineSegmentResult is the
 * element type of the vector used by calculateTriangleOverlapsAlongLineSegment.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Mesh : Shape, ixdedor.IPoolable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public Mesh(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.Mesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Mesh obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.Mesh_SWIGUpcast(cPtr) );
  }
  /// <summary>
  /// A referenced mesh is released through unreference. An owning mesh that is not referenced is
  /// never deleted here: after swigCMemOwn is cleared, that branch throws MethodAccessException,
  /// and because the throw comes before base.Dispose, the base cleanup is skipped on that path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is the pool that ReturnToPool hands the cleared mesh back to.
  /// </summary>
  public static ixdedor.ObjectPool<Mesh> GetObjectPool() {
	return ixdedor.ObjectPool<Mesh>.Instance;
  }

  /// <summary>
  /// Returns true only when a live handle was detached. An owned handle is released through
  /// unreference first, and swigCPtr is then reset to a zero handle. A second call therefore sees
  /// zero and returns false.
  /// </summary>
  public bool ClearObjectForPool() {
	bool returnValue = false;
	lock(this) {
		if (swigCPtr.Handle != global::System.IntPtr.Zero)
		{
	        if (swigCMemOwn) {
				swigCMemOwn = false;
				unreference();
			}
			returnValue = true;
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
	}
	return returnValue;
  }

  /// <summary>
  /// Because ClearObjectForPool returns false for a mesh that is already cleared, calling
  /// ReturnToPool twice pools the object only once.
  /// </summary>
  public void ReturnToPool() {
	if (ClearObjectForPool())
		GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// The ownership flag is set before the pointer is rebound, so the wrapper takes the given
  /// ownership for its new native object. ReconfigureSwigPointer updates both this handle and the
  /// base's upcast handle.
  /// </summary>
  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
	swigCMemOwn = owner;
	ReconfigureSwigPointer(ptr);
  }

  public uint getNumVertices() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getNumVertices(swigCPtr);
  }

  public ixdedor.Vec3 getVertex(uint globalVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getVertex(swigCPtr, globalVertexIndex);
  }

  public uint getNumTriangles() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getNumTriangles(swigCPtr);
  }

  public ixdedor.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex);
  }

  public ixdedor.Vec3 getTriangleNormal(uint triangleIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getTriangleNormal(swigCPtr, triangleIndex);
  }

  /// <summary>
  /// Triangle queries address a vertex by triangleIndex plus a byte localVertexIndex, while
  /// getVertex takes a mesh-wide index. This call maps the first form to the second.
  /// </summary>
  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
  }

  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
  }

  public double getTotalMaximumEdgeLength() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getTotalMaximumEdgeLength(swigCPtr);
  }

  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
  }

  public bool isValid() {
    return ixdedorCollideSWIGPINVOKE.Mesh_isValid(swigCPtr);
  }

  public bool isValidAndClosed() {
    return ixdedorCollideSWIGPINVOKE.Mesh_isValidAndClosed(swigCPtr);
  }

  public override ixdedor.Vec3 getCenter() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getCenter(swigCPtr);
  }

  public override double getVolume() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getVolume(swigCPtr);
  }

  public override ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    return new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.Mesh_calculateInertia(swigCPtr, mass), true);
  }

  public bool isTerrain() {
    return ixdedorCollideSWIGPINVOKE.Mesh_isTerrain(swigCPtr);
  }

  public bool hasInternalCenterPoint() {
    return ixdedorCollideSWIGPINVOKE.Mesh_hasInternalCenterPoint(swigCPtr);
  }

  public double getBottomMargin() {
    return ixdedorCollideSWIGPINVOKE.Mesh_getBottomMargin(swigCPtr);
  }

  public void setBottomMargin(double newMargin) {
    ixdedorCollideSWIGPINVOKE.Mesh_setBottomMargin(swigCPtr, newMargin);
  }

  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
  }

  /// <summary>
  /// These three helpers are static and take no mesh handle. Converting between a global edge index
  /// and its triangle and local edge index therefore depends only on the numbers, not on any mesh.
  /// </summary>
  public static uint getLocalEdgeIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getLocalEdgeIndex(globalEdgeIndex);
  }

  public static uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getGlobalTriangleIndex(globalEdgeIndex);
  }

  public static uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_getGlobalEdgeIndex(triangleIndex, localEdgeIndex);
  }

  /// <summary>
  /// The bounding volume and the mesh each get their own transform to world space. triangleIndices
  /// is passed by native handle rather than copied, so the native call works on the caller's
  /// vector.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, ixdedor.AffineMatrix4x4 meshToWorld, ixdedor.AffineMatrix4x4 volumeToWorld, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.Mesh_calculateTrianglesInVolume(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results go into an opaque native vector handle, not into a managed collection.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    ixdedorCollideSWIGPINVOKE.Mesh_calculateTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This query is virtual, unlike the exact segment query above, so a managed subclass can replace
  /// it.
  /// </summary>
  public virtual void calculatePossibleTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.Mesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_isConvexEdge(swigCPtr, globalEdgeIndex);
  }

  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.Mesh_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
  }

  /// <summary>
  /// A zero native pointer becomes null instead of a wrapper. A non-null result is built with the
  /// ownership flag false, so the caller does not take ownership of it.
  /// </summary>
  public CollisionMeshData getMeshData() {
    global::System.IntPtr cPtr = ixdedorCollideSWIGPINVOKE.Mesh_getMeshData(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
  }

  public bool hasHalfEdge() {
    return ixdedorCollideSWIGPINVOKE.Mesh_hasHalfEdge(swigCPtr);
  }

  public override BoundingAABB updateBoundingVolume() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Mesh_updateBoundingVolume(swigCPtr), false);
  }

  /// <summary>
  /// The bound returned here is built with ownership true. The bounds from updateBoundingVolume and
  /// getLocalBound are built with false, so only this result's wrapper owns its native bound.
  /// </summary>
  public override BoundingAABB calculateLocalBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Mesh_calculateLocalBound(swigCPtr), true);
  }

  public BoundingAABB getLocalBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.Mesh_getLocalBound(swigCPtr), false);
  }

  /// <summary>
  /// Wrapper for one triangle hit, holding a triangle index, a line parameter and a front-face
  /// flag. It keeps its own handle and ownership flag and implements IDisposable itself.
  /// </summary>
  public class TriangleLineSegmentResult : ixdedor.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public TriangleLineSegmentResult(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TriangleLineSegmentResult obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// The finalizer still releases an owned result that was never disposed. Dispose() suppresses
    /// the finalizer after an explicit release.
    /// </summary>
    ~TriangleLineSegmentResult() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// This Dispose has no base Dispose to call. Clearing swigCMemOwn before the release makes
    /// repeated calls release at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (global::System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorCollideSWIGPINVOKE.delete_Mesh_TriangleLineSegmentResult(swigCPtr);
          }
        }
      }
    }

    /// <summary>
    /// Creates an owned native result from the three field values.
    /// </summary>
    public TriangleLineSegmentResult(uint newTriangleIndex, double newLineParameter, bool newIsFrontFace) : this(ixdedorCollideSWIGPINVOKE.new_Mesh_TriangleLineSegmentResult(newTriangleIndex, newLineParameter, newIsFrontFace), true) {
    }

    /// <summary>
    /// Each property reads or writes the native field through the handle on every access, and
    /// nothing is cached in managed memory.
    /// </summary>
    public double lineParameter {
      set {
        ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_set(swigCPtr, value);
      } 
      get {
        return ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_get(swigCPtr);
      } 
    }

    public uint triangleIndex {
      set {
        ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_set(swigCPtr, value);
      } 
      get {
        return ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_get(swigCPtr);
      } 
    }

    public bool isFrontFace {
      set {
        ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_set(swigCPtr, value);
      } 
      get {
        return ixdedorCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_get(swigCPtr);
      } 
    }

  }
}

}

/*
 * Wraps a native edge object and exposes its state to C#: stored vectors and normals, local and
 * world curvature, start and end lengths along the edge, clamp shapes, and the shape it refers to.
 * Each instance method forwards to ixdedorWireSWIGPINVOKE with this object's swigCPtr. The static
 * helpers instead take the shape, curvature or helper handles explicitly. Ownership is tracked in
 * swigCMemOwn, and the native object is released once, through either Dispose or the finalizer.
 * Some methods check SWIGPendingException after the native call and rethrow a recorded error.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {

/// <summary>
/// Unlike ShapeContactColliderUtils, this class declares its own swigCMemOwn flag and its own
/// finalizer instead of getting them from a Referenced base.
/// </summary>
public class ShapeContactEdge : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing,
  /// which makes later Dispose calls do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and the ownership flag here and passes false to the base constructor.
  /// </summary>
  public ShapeContactEdge(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeContactEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds only the handle; swigCMemOwn stays as it was, so the old ownership flag now applies to
  /// the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer path runs only when Dispose() was never called, because Dispose() suppresses
  /// finalization after releasing.
  /// </summary>
  ~ShapeContactEdge() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared first and the native object is then released through unreference() or the
  /// native delete function, depending on isReferencedClass(). Because of the lock and the flag,
  /// concurrent or repeated calls release it at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            //Suppress exception as it is possible that the native part is gone when Dispose is called.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_ShapeContactEdge(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native edge and owns it, so disposing this wrapper frees it.
  /// </summary>
  public ShapeContactEdge() : this(ixdedorWireSWIGPINVOKE.new_ShapeContactEdge(), true) {
  }

  /// <summary>
  /// The pointer returned by the native assignment is wrapped with ownership false, so disposing
  /// the returned wrapper never frees anything. A pending native error is thrown before that
  /// wrapper reaches the caller.
  /// </summary>
  public ShapeContactEdge Assign(ShapeContactEdge rhs) {
    ShapeContactEdge ret = new ShapeContactEdge(ixdedorWireSWIGPINVOKE.ShapeContactEdge_Assign(swigCPtr, ShapeContactEdge.getCPtr(rhs)), false);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the previous, current and next positions and the curvature handle go to native code,
  /// and a recorded native error is rethrown before the direction is returned.
  /// </summary>
  public static ixdedor.Vec3 calculateEdgeDir(ShapeCurvature worldCurvature, ixdedor.Vec3 posPrev, ixdedor.Vec3 pos, ixdedor.Vec3 posNext) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_calculateEdgeDir(ShapeCurvature.getCPtr(worldCurvature), posPrev, pos, posNext);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes the collider helper as an explicit argument; a null colliderUtils or shape
  /// reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public static bool findLocalCurvature(ShapeContactColliderUtils colliderUtils, ixdedor.Vec3 normal, ixdedor.Vec3 wpOnSurface, ixdedor.Vec3 wp, ixdedor.Vec3 wpPrev, ixdedor.Vec3 wpNext, double acceptedWireOverlap, ixdedorCollide.Shape shape, ShapeCurvature worldCurvature) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_findLocalCurvature(ShapeContactColliderUtils.getCPtr(colliderUtils), normal, wpOnSurface, wp, wpPrev, wpNext, acceptedWireOverlap, ixdedorCollide.Shape.getCPtr(shape), ShapeCurvature.getCPtr(worldCurvature));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static transforms (__SWIG_0) take the shape explicitly. The instance overloads further
  /// down (__SWIG_1) pass only this edge's handle.
  /// </summary>
  public static ixdedor.Vec3 transformPointToShape(ixdedorCollide.Shape shape, ixdedor.Vec3 worldPoint) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformPointToShape__SWIG_0(ixdedorCollide.Shape.getCPtr(shape), worldPoint);
    return ret;
  }

  public static ixdedor.Vec3 transformVectorToShape(ixdedorCollide.Shape shape, ixdedor.Vec3 worldVector) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformVectorToShape__SWIG_0(ixdedorCollide.Shape.getCPtr(shape), worldVector);
    return ret;
  }

  public static ixdedor.Vec3 transformPointToWorld(ixdedorCollide.Shape shape, ixdedor.Vec3 shapePoint) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformPointToWorld__SWIG_0(ixdedorCollide.Shape.getCPtr(shape), shapePoint);
    return ret;
  }

  public static ixdedor.Vec3 transformVectorToWorld(ixdedorCollide.Shape shape, ixdedor.Vec3 shapeVector) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformVectorToWorld__SWIG_0(ixdedorCollide.Shape.getCPtr(shape), shapeVector);
    return ret;
  }

  /// <summary>
  /// Passes the shape, world normal and surface position together in one call, unlike the
  /// individual setters further down.
  /// </summary>
  public void initialize(ixdedorCollide.Shape shape, ixdedor.Vec3 worldNormal, ixdedor.Vec3 surfacePos) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_initialize(swigCPtr, ixdedorCollide.Shape.getCPtr(shape), worldNormal, surfacePos);
  }

  /// <summary>
  /// Both wire direction vectors are passed by value, and only the angle comes back.
  /// </summary>
  public double getAngleAroundEdge(ixdedor.Vec3 wireBack, ixdedor.Vec3 wireForward) {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getAngleAroundEdge(swigCPtr, wireBack, wireForward);
    return ret;
  }

  public ShapeCurvature transformCurvatureToWorld(ShapeCurvature localCurvature) {
    // The result is wrapped with the ownership flag true, in contrast to getLocalCurvature, which
    // passes false.
    ShapeCurvature ret = new ShapeCurvature(ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformCurvatureToWorld(swigCPtr, ShapeCurvature.getCPtr(localCurvature)), true);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeCurvature transformCurvatureToShape(ShapeCurvature worldCurvature) {
    ShapeCurvature ret = new ShapeCurvature(ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformCurvatureToShape(swigCPtr, ShapeCurvature.getCPtr(worldCurvature)), true);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The world and shape-local curvature getters both wrap their results with ownership true, like
  /// the transform methods above.
  /// </summary>
  public ShapeCurvature getWorldCurvature() {
    ShapeCurvature ret = new ShapeCurvature(ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldCurvature(swigCPtr), true);
    return ret;
  }

  public ShapeCurvature getShapeLocalCurvature() {
    ShapeCurvature ret = new ShapeCurvature(ixdedorWireSWIGPINVOKE.ShapeContactEdge_getShapeLocalCurvature(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Adds to the native clamp-shape collection that clearClampShapes empties and getClampShapes
  /// exposes.
  /// </summary>
  public void addClampShape(ixdedorCollide.Shape shape) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_addClampShape(swigCPtr, ixdedorCollide.Shape.getCPtr(shape));
  }

  public void clearClampShapes() {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_clearClampShapes(swigCPtr);
  }

  /// <summary>
  /// Returns an opaque handle on the native clamp-shape vector, wrapped with ownership false.
  /// </summary>
  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t getClampShapes() {
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__observer_ptrT_ixdedorCollide__Shape_t_t(ixdedorWireSWIGPINVOKE.ShapeContactEdge_getClampShapes(swigCPtr), false);
  }

  /// <summary>
  /// The instance transform overloads take no shape argument; the frame comes from this edge's
  /// native object, reached through swigCPtr.
  /// </summary>
  public ixdedor.Vec3 transformPointToShape(ixdedor.Vec3 worldPoint) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformPointToShape__SWIG_1(swigCPtr, worldPoint);
    return ret;
  }

  public ixdedor.Vec3 transformVectorToShape(ixdedor.Vec3 worldVector) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformVectorToShape__SWIG_1(swigCPtr, worldVector);
    return ret;
  }

  public ixdedor.Vec3 transformPointToWorld(ixdedor.Vec3 shapePoint) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformPointToWorld__SWIG_1(swigCPtr, shapePoint);
    return ret;
  }

  public ixdedor.Vec3 transformVectorToWorld(ixdedor.Vec3 shapeVector) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_transformVectorToWorld__SWIG_1(swigCPtr, shapeVector);
    return ret;
  }

  /// <summary>
  /// The parameter is named worldEdgeDir, but it is passed on unchanged as the world edge normal.
  /// </summary>
  public void setWorldEdgeNormal(ixdedor.Vec3 worldEdgeDir) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setWorldEdgeNormal(swigCPtr, worldEdgeDir);
  }

  public void setShapeEdgeNormal(ixdedor.Vec3 shapeEdgeDir) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setShapeEdgeNormal(swigCPtr, shapeEdgeDir);
  }

  public ixdedor.Vec3 getShapeEdgeNormal() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getShapeEdgeNormal(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getWorldEdgeNormal() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldEdgeNormal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a half length; isClamped and getClampDirection take a default length instead, which is
  /// supplied on each query rather than stored.
  /// </summary>
  public void resetEdgeLength(double edgeHalfLength) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_resetEdgeLength(swigCPtr, edgeHalfLength);
  }

  public bool isClamped(double edgeDefaultLength) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_isClamped(swigCPtr, edgeDefaultLength);
    return ret;
  }

  public ClampDirection getClampDirection(double edgeDefaultLength) {
    // The native integer is cast directly to the enum, so the member order of ClampDirection below
    // must stay aligned with the values native code returns.
    ClampDirection ret = (ClampDirection)ixdedorWireSWIGPINVOKE.ShapeContactEdge_getClampDirection(swigCPtr, edgeDefaultLength);
    return ret;
  }

  public void renderDebug(ixdedor.Vec4 color) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_renderDebug(swigCPtr, color);
  }

  public void setShape(ixdedorCollide.Shape shape) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setShape(swigCPtr, ixdedorCollide.Shape.getCPtr(shape));
  }

  public ixdedorCollide.Shape getShape() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getShape(swigCPtr);
    // A zero pointer returns null without touching the pool; otherwise a Shape wrapper is taken
    // from the shared object pool instead of being constructed.
    ixdedorCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : ixdedorCollide.Shape.GetObjectPool().GetItem();  
    // The pooled wrapper is rebound to this native pointer with ownership false, so it never frees
    // the shape it points at.
    if (ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public double getEdgeVelocity(ixdedor.Vec3 vel) {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getEdgeVelocity(swigCPtr, vel);
    return ret;
  }

  public void setLocalEdgeNormal(ixdedor.Vec3 dir) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setLocalEdgeNormal(swigCPtr, dir);
  }

  public ixdedor.Vec3 getLocalEdgeNormal() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getLocalEdgeNormal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Start and end are lengths measured along the edge direction, not positions; getEdgeStart and
  /// getEdgeEnd read the same values back.
  /// </summary>
  public void setEdgeStart(double lengthToStartAlongEdgeDir) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setEdgeStart(swigCPtr, lengthToStartAlongEdgeDir);
  }

  public double getEdgeStart() {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getEdgeStart(swigCPtr);
    return ret;
  }

  public void setEdgeEnd(double lengthToEndAlongEdgeDir) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setEdgeEnd(swigCPtr, lengthToEndAlongEdgeDir);
  }

  public double getEdgeEnd() {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getEdgeEnd(swigCPtr);
    return ret;
  }

  public void setLocalShapeSurfaceProjectedPosition(ixdedor.Vec3 pos) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setLocalShapeSurfaceProjectedPosition(swigCPtr, pos);
  }

  public ixdedor.Vec3 getLocalShapeSurfaceProjectedPosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getLocalShapeSurfaceProjectedPosition(swigCPtr);
    return ret;
  }

  public void setPreviousLocalShapePosition(ixdedor.Vec3 pos) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setPreviousLocalShapePosition(swigCPtr, pos);
  }

  public ixdedor.Vec3 getPreviousLocalShapePosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getPreviousLocalShapePosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Stores and returns a world position and a projection vector that the native object keeps
  /// between calls.
  /// </summary>
  public void setWorldPositionIfThisEdgeIsUsed(ixdedor.Vec3 worldPos) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setWorldPositionIfThisEdgeIsUsed(swigCPtr, worldPos);
  }

  public ixdedor.Vec3 getWorldPositionIfThisEdgeIsUsed() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldPositionIfThisEdgeIsUsed(swigCPtr);
    return ret;
  }

  public void setWorldVectorFromLastProjection(ixdedor.Vec3 vec) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setWorldVectorFromLastProjection(swigCPtr, vec);
  }

  public ixdedor.Vec3 getWorldVectorFromLastProjection() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldVectorFromLastProjection(swigCPtr);
    return ret;
  }

  public ShapeCurvature getLocalCurvature() {
    // Wrapped with ownership false, so the returned curvature wrapper does not own the native
    // data, unlike getWorldCurvature and getShapeLocalCurvature.
    ShapeCurvature ret = new ShapeCurvature(ixdedorWireSWIGPINVOKE.ShapeContactEdge_getLocalCurvature__SWIG_0(swigCPtr), false);
    return ret;
  }

  public void setLocalCurvature(ShapeCurvature newLocalCurvature) {
    // Passes the new curvature by handle; a native error recorded during the set is rethrown at
    // once.
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setLocalCurvature(swigCPtr, ShapeCurvature.getCPtr(newLocalCurvature));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWorldNormal(ixdedor.Vec3 worldNormal) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setWorldNormal(swigCPtr, worldNormal);
  }

  public ixdedor.Vec3 getWorldNormal() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldNormal(swigCPtr);
    return ret;
  }

  public void setWorldSurfaceProjectedPosition(ixdedor.Vec3 worldPos) {
    ixdedorWireSWIGPINVOKE.ShapeContactEdge_setWorldSurfaceProjectedPosition(swigCPtr, worldPos);
  }

  public ixdedor.Vec3 getWorldSurfaceProjectedPosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_getWorldSurfaceProjectedPosition(swigCPtr);
    return ret;
  }

  public bool hasValidShape() {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactEdge_hasValidShape(swigCPtr);
    return ret;
  }

  /// <summary>
  /// C# numbering makes NOT_CLAMPED 0, FORWARD 1, BACKWARD 2 and BOTH 3, and getClampDirection
  /// depends on exactly these values, so reordering or inserting members changes how native results
  /// are read.
  /// </summary>
  public enum ClampDirection {
    NOT_CLAMPED,
    FORWARD,
    BACKWARD,
    BOTH
  }

}

}

/*
 * Wraps a native handle that refers to a Convex shape so .NET code can reach it: nearly every
 * method passes swigCPtr to a matching ixdedorCollideSWIGPINVOKE entry point and converts what
 * comes back. Native pointers returned as shapes are wrapped in objects taken from each shape
 * type's object pool and marked non-owning, and a zero pointer becomes null. Calls that can raise
 * a native error check SWIGPendingException afterwards and rethrow it as a .NET exception.
 * Lifetime hinges on swigCMemOwn: the three constructors that create a native handle pass true,
 * Assign wraps its result with false, and Dispose or the finalizer clears the flag before
 * releasing the native side by unreference or delete_ConvexRef.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native handle, so instances this code creates should be disposed to release it
/// deterministically instead of waiting for the finalizer.
/// </summary>
public class ConvexRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef, which keeps this wrapper reachable for the garbage
  /// collector until each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will release it; the
  /// other constructors all funnel through here.
  /// </summary>
  public ConvexRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so a null wrapper can still be handed to native calls: null yields a HandleRef holding
  /// IntPtr.Zero, which marshals as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ConvexRef obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Replaces the wrapped address without touching swigCMemOwn, so the caller must keep the
  /// ownership flag consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Fallback release path that runs only when Dispose was not called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~ConvexRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops an explicit Dispose and the finalizer thread from both seeing
    // swigCMemOwn as true.
    lock(this) {
      // For a referenced class the native object is released by dropping one reference through
      // unreference rather than by deleting it.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so a repeated Dispose, or one after unreference fails,
          // cannot release a second time.
          swigCMemOwn = false;
          try {
          unreference();
          }
          // ignore any exceptions in Dispose method
          catch(AccessViolationException) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Same ordering as the referenced branch: the flag goes false before the native delete.
        swigCMemOwn = false;
        ixdedorCollideSWIGPINVOKE.delete_ConvexRef(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Default native construction; the new handle is owned by this wrapper and released by Dispose.
  /// </summary>
  public ConvexRef() : this(ixdedorCollideSWIGPINVOKE.new_ConvexRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native reference from the given Convex; a null Convex goes through getCPtr as
  /// IntPtr.Zero.
  /// </summary>
  public ConvexRef(Convex ptr) : this(ixdedorCollideSWIGPINVOKE.new_ConvexRef__SWIG_1(Convex.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy construction: the new native handle is owned by this wrapper, while rp keeps its own
  /// handle and ownership flag; a native error is rethrown once construction finishes.
  /// </summary>
  public ConvexRef(ConvexRef rp) : this(ixdedorCollideSWIGPINVOKE.new_ConvexRef__SWIG_2(ConvexRef.getCPtr(rp)), true) {
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this reference natively and returns a non-owning wrapper for the result, so
  /// disposing the returned object never releases anything; the pending-exception check runs after
  /// that wrapper is built.
  /// </summary>
  public ConvexRef Assign(ConvexRef rp) {
    ConvexRef ret = new ConvexRef(ixdedorCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_0(swigCPtr, ConvexRef.getCPtr(rp)), false);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the ConvexRef overload, but with no pending-exception check after the native
  /// call.
  /// </summary>
  public ConvexRef Assign(Convex ptr) {
    ConvexRef ret = new ConvexRef(ixdedorCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_1(swigCPtr, Convex.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Native ordering comparison of the two references; rp may be null, and any native error
  /// surfaces as a .NET exception.
  /// </summary>
  public bool LessThan(ConvexRef rp) {
    bool ret = ixdedorCollideSWIGPINVOKE.ConvexRef_LessThan(swigCPtr, ConvexRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every shape accessor in this class, wraps a non-zero result in a Convex from the pool
  /// marked non-owning, and returns null for a zero pointer.
  /// </summary>
  public Convex __ref__() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef___ref__(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex __deref__() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef___deref__(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex get() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_get(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Not and isValid are separate native queries; Not is not derived from isValid on this side.
  /// </summary>
  public bool Not() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The result is wrapped non-owning like the other accessors, so the returned Convex does not
  /// take over releasing what release hands back.
  /// </summary>
  public Convex release() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_release(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void forceClear() {
    ixdedorCollideSWIGPINVOKE.ConvexRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents natively; both wrappers keep their own handles and ownership flags
  /// unchanged.
  /// </summary>
  public void swap(ConvexRef rp) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_swap(swigCPtr, ConvexRef.getCPtr(rp));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasSupportFunction() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_hasSupportFunction(swigCPtr);
  }

  /// <summary>
  /// Vec3 values are passed and returned by value through the marshaller, so no handle or ownership
  /// flag is involved.
  /// </summary>
  public ixdedor.Vec3 getSupportPoint(ixdedor.Vec3 supportDirection) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getSupportPoint(swigCPtr, supportDirection);
    return ret;
  }

  /// <summary>
  /// shallowCopy and deepCopy both return non-owning pooled wrappers, so the returned object does
  /// not release whatever the native copy produced.
  /// </summary>
  public Convex shallowCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_shallowCopy(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex deepCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_deepCopy(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Typed as the base Shape, so the wrapper comes from Shape's pool instead of Convex's.
  /// </summary>
  public Shape clone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_clone(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Indices are written into the caller's triangleIndices vector through its native handle; a null
  /// vector is passed as IntPtr.Zero.
  /// </summary>
  public void calculatePossibleTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument overload calls a separate native entry point that takes no
  /// recalculateMassProperties argument.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
  }

  public void updateMeshGeometry(bool showWarnings) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
  }

  public uint getOptionsMask() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getOptionsMask(swigCPtr);
  }

  /// <summary>
  /// The native string arrives as UTF-8 bytes and is decoded by Utf8BytesToString, unlike
  /// getTypeName and getClassName, which receive strings directly.
  /// </summary>
  public string getSourceName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.ConvexRef_getSourceName(swigCPtr));
    return ret;
  }

  public string getWarnings() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorCollideSWIGPINVOKE.ConvexRef_getWarnings(swigCPtr));
    return ret;
  }

  public uint getNumVertices() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getNumVertices(swigCPtr);
  }

  /// <summary>
  /// No range check happens on this side; the index goes straight to the native call.
  /// </summary>
  public ixdedor.Vec3 getVertex(uint globalVertexIndex) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getVertex(swigCPtr, globalVertexIndex);
    return ret;
  }

  public uint getNumTriangles() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getNumTriangles(swigCPtr);
  }

  /// <summary>
  /// Neither the triangle index nor the byte-sized local index is checked before the native call.
  /// </summary>
  public ixdedor.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex);
    return ret;
  }

  public ixdedor.Vec3 getTriangleNormal(uint triangleIndex) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getTriangleNormal(swigCPtr, triangleIndex);
    return ret;
  }

  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
  }

  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
  }

  public double getTotalMaximumEdgeLength() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getTotalMaximumEdgeLength(swigCPtr);
  }

  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
  }

  public bool isValidAndClosed() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isValidAndClosed(swigCPtr);
  }

  public ixdedor.Vec3 getCenter() {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getCenter(swigCPtr);
    return ret;
  }

  public double getVolume() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getVolume(swigCPtr);
  }

  /// <summary>
  /// The returned matrix wrapper is owning, so disposing it releases the native matrix produced by
  /// this call.
  /// </summary>
  public ixdedor.SPDMatrix3x3 calculateInertia(double mass) {
    ixdedor.SPDMatrix3x3 ret = new ixdedor.SPDMatrix3x3(ixdedorCollideSWIGPINVOKE.ConvexRef_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public bool isTerrain() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isTerrain(swigCPtr);
  }

  public bool hasInternalCenterPoint() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_hasInternalCenterPoint(swigCPtr);
  }

  public double getBottomMargin() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getBottomMargin(swigCPtr);
  }

  public void setBottomMargin(double newMargin) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setBottomMargin(swigCPtr, newMargin);
  }

  /// <summary>
  /// isValidEdgeIndex and isValidTriangleIndex let callers test an index natively before passing it
  /// to the index-taking queries, which do no checking here.
  /// </summary>
  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
  }

  public uint getLocalEdgeIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getLocalEdgeIndex(swigCPtr, globalEdgeIndex);
  }

  public uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getGlobalTriangleIndex(swigCPtr, globalEdgeIndex);
  }

  public uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getGlobalEdgeIndex(swigCPtr, triangleIndex, localEdgeIndex);
  }

  /// <summary>
  /// Both transforms are passed by value, while volume and triangleIndices go by handle; the
  /// matching indices are written into triangleIndices.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, ixdedor.AffineMatrix4x4 meshToWorld, ixdedor.AffineMatrix4x4 volumeToWorld, ixdedor.UInt32Vector triangleIndices) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_calculateTrianglesInVolume(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, ixdedor.UInt32Vector.getCPtr(triangleIndices));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// triangleResults is an opaque native vector type handled only through its pointer, and the
  /// results are filled in natively.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(ixdedor.Vec3 segmentStartLocal, ixdedor.Vec3 segmentEndLocal, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_calculateTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_ixdedor__VectorT_ixdedorCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isConvexEdge(swigCPtr, globalEdgeIndex);
  }

  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
  }

  /// <summary>
  /// Plain object returns such as this one are built with new rather than taken from a pool, still
  /// non-owning; a zero pointer gives null.
  /// </summary>
  public CollisionMeshData getMeshData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_getMeshData(swigCPtr);
    CollisionMeshData ret = (cPtr == IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
    return ret;
  }

  public bool hasHalfEdge() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_hasHalfEdge(swigCPtr);
  }

  /// <summary>
  /// updateBoundingVolume, getLocalBound and getBoundingVolume wrap the native box non-owning,
  /// whereas calculateLocalBound and calculateBound return owning wrappers for a box produced by
  /// that call.
  /// </summary>
  public BoundingAABB updateBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ConvexRef_updateBoundingVolume(swigCPtr), false);
    return ret;
  }

  public BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ConvexRef_calculateLocalBound(swigCPtr), true);
    return ret;
  }

  public BoundingAABB getLocalBound() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ConvexRef_getLocalBound(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Two native entry points: this overload takes a type code byte, and the other takes none.
  /// </summary>
  public string getTypeName(byte type) {
    string ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_0(swigCPtr, type);
    return ret;
  }

  public string getTypeName() {
    string ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_1(swigCPtr);
    return ret;
  }

  public byte getType() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getType(swigCPtr);
  }

  public bool isGroup() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isGroup(swigCPtr);
  }

  /// <summary>
  /// asGroup and asShapeGroup call different native entry points, but both wrap the result from
  /// ShapeGroup's pool.
  /// </summary>
  public ShapeGroup asGroup() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asGroup__SWIG_0(swigCPtr);
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ConvexRef_getBoundingVolume(swigCPtr), false);
    return ret;
  }

  public void propagateTransform(ixdedor.AffineMatrix4x4 transform) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_propagateTransform(swigCPtr, transform);
  }

  /// <summary>
  /// localAABB is passed by handle, so a null box goes as IntPtr.Zero; a native error is rethrown
  /// after the call.
  /// </summary>
  public double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = ixdedorCollideSWIGPINVOKE.ConvexRef_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_getGeometry__SWIG_0(swigCPtr);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public ixdedor.AffineMatrix4x4 getTransform() {
    ixdedor.AffineMatrix4x4 ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getTransform(swigCPtr);
    return ret;
  }

  /// <summary>
  /// transform goes by value and localBound by handle; the pending-exception check runs after the
  /// owning result wrapper has been created.
  /// </summary>
  public BoundingAABB calculateBound(ixdedor.AffineMatrix4x4 transform, BoundingAABB localBound) {
    BoundingAABB ret = new BoundingAABB(ixdedorCollideSWIGPINVOKE.ConvexRef_calculateBound(swigCPtr, transform, BoundingAABB.getCPtr(localBound)), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getModifiedCount(swigCPtr);
  }

  /// <summary>
  /// renderData is passed only by handle, so this call leaves that wrapper's own ownership flag as
  /// it is.
  /// </summary>
  public void setRenderData(RenderData renderData) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public RenderData getRenderData() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_getRenderData(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each as* accessor follows one pattern: a zero pointer from the native side gives null,
  /// otherwise a non-owning wrapper from that type's own pool.
  /// </summary>
  public Shape asShape() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asShape(swigCPtr);
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Box asBox() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asBox(swigCPtr);
    Box ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Box.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Capsule asCapsule() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asCapsule(swigCPtr);
    Capsule ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Capsule.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cylinder asCylinder() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asCylinder(swigCPtr);
    Cylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asHollowCylinder(swigCPtr);
    HollowCylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cone asCone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asCone(swigCPtr);
    Cone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCone asHollowCone() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asHollowCone(swigCPtr);
    HollowCone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Line asLine() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asLine(swigCPtr);
    Line ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Line.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Mesh asMesh() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asMesh(swigCPtr);
    Mesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Mesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Trimesh gets its own pool and native entry point, separate from asMesh.
  /// </summary>
  public Trimesh asTrimesh() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asTrimesh(swigCPtr);
    Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex asConvex() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asConvex(swigCPtr);
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HeightField asHeightField() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asHeightField(swigCPtr);
    HeightField ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Plane asPlane() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asPlane(swigCPtr);
    Plane ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Plane.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ShapeGroup asShapeGroup() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asShapeGroup(swigCPtr);
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same null-or-pooled pattern as the other casts, drawing from Sphere's pool.
  /// </summary>
  public Sphere asSphere() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asSphere(swigCPtr);
    Sphere ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Sphere.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// obj is passed by handle, and a non-zero result becomes a non-owning Shape from the pool.
  /// </summary>
  public Shape fromSerializable(SWIGTYPE_p_ixdedorStream__Serializable obj) {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_fromSerializable(swigCPtr, SWIGTYPE_p_ixdedorStream__Serializable.getCPtr(obj));
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// This opaque type has no pool, so every call with a non-zero result creates a new non-owning
  /// wrapper.
  /// </summary>
  public SWIGTYPE_p_ixdedorStream__Serializable asSerializable() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.ConvexRef_asSerializable(swigCPtr);
    SWIGTYPE_p_ixdedorStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorStream__Serializable(cPtr, false);
    return ret;
  }

  public ixdedor.Uuid getUuid() {
    // Returned as an owning wrapper, so each call yields a Uuid object that releases its own
    // native value when disposed.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCollideSWIGPINVOKE.ConvexRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getIndex(swigCPtr);
  }

  public string getClassName() {
    string ret = ixdedorCollideSWIGPINVOKE.ConvexRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// uuid is passed by handle, and native errors from the setter are rethrown here.
  /// </summary>
  public void setUuid(ixdedor.Uuid uuid) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getEnableSerialization(swigCPtr);
  }

  /// <summary>
  /// Manual native reference counting: each reference() should be balanced by an unreference(), and
  /// Dispose on a referenced class already issues one unreference when this wrapper owns the
  /// handle.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorCollideSWIGPINVOKE.ConvexRef_reference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The overload with an IntPtr argument calls a separate native entry point from the
  /// parameterless one that Dispose uses.
  /// </summary>
  public void unreference(IntPtr ptr) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native count, which lets callers check the balance kept by reference and
  /// unreference.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorCollideSWIGPINVOKE.ConvexRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return ixdedorCollideSWIGPINVOKE.ConvexRef_getEnableUuidGeneration(swigCPtr);
  }

}

}

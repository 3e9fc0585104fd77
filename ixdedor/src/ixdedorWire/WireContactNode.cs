/*
 * Wraps a native wire node that rests on a collision geometry and forwards each call with its
 * handle through ixdedorWireSWIGPINVOKE. A node is built from a geometry, optionally with a
 * shape-relative position and edge vectors, or copied from another contact node. Movement along
 * the shape edge is limited by a range set with setMovementRange, read back through ref parameters
 * and checked with clampMovementRange using the MovementRange enum. Positions on that edge are
 * converted to and from a scalar parameter. The nested MeshIndex wraps a separate native object
 * with current and next triangle and edge indices.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireContactNode : WireNode {
  /// <summary>
  /// Derived-typed pointer; the WireNode base keeps the upcast pointer, and ReconfigureSwigPointer
  /// replaces both together.
  /// </summary>
  private HandleRef swigCPtr;

  public WireContactNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireContactNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireContactNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireContactNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A reference-counted node is unreferenced at most once because ownership is cleared first; a
  /// non-referenced owned node throws and base.Dispose is skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException ) {
          }

        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Derives from CSBase and owns its pointer directly, with its own finalizer, so it is disposed
  /// apart from any node.
  /// </summary>
  public class MeshIndex : ixdedor.CSBase, System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public MeshIndex(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WireContactNode.MeshIndex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~MeshIndex() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A non-referenced owned index is deleted through delete_WireContactNode_MeshIndex. Ownership
    /// is cleared first, so a later Dispose or the finalizer does not delete it again.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException ) {
            }

          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_WireContactNode_MeshIndex(swigCPtr);
        }
      }
    }

    /// <summary>
    /// Creates a new native index and takes ownership of it.
    /// </summary>
    public MeshIndex() : this(ixdedorWireSWIGPINVOKE.new_WireContactNode_MeshIndex(), true) {
    }

    public int getMeshCurrentTriangleIndex() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshCurrentTriangleIndex(swigCPtr);
    }

    public int getMeshNextTriangleIndexStart() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextTriangleIndexStart(swigCPtr);
    }

    public int getMeshNextTriangleIndexEnd() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextTriangleIndexEnd(swigCPtr);
    }

    public int getMeshCurrentEdgeIndex() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshCurrentEdgeIndex(swigCPtr);
    }

    public int getMeshNextEdgeIndexStart() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextEdgeIndexStart(swigCPtr);
    }

    public int getMeshNextEdgeIndexEnd() {
      return ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextEdgeIndexEnd(swigCPtr);
    }

    /// <summary>
    /// Each setter writes a triangle index and an edge index as one pair, while the getters above
    /// read them one at a time.
    /// </summary>
    public void setMeshCurrentIndex(int meshCurrentTriangleIndex, int meshCurrentEdgeIndex) {
      ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_setMeshCurrentIndex(swigCPtr, meshCurrentTriangleIndex, meshCurrentEdgeIndex);
    }

    public void setMeshNextIndexStart(int meshNextTriangleIndexStart, int meshNextEdgeIndexStart) {
      ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_setMeshNextIndexStart(swigCPtr, meshNextTriangleIndexStart, meshNextEdgeIndexStart);
    }

    public void setMeshNextIndexEnd(int meshNextTriangleIndexEnd, int meshNextEdgeIndexEnd) {
      ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_setMeshNextIndexEnd(swigCPtr, meshNextTriangleIndexEnd, meshNextEdgeIndexEnd);
    }

    public void reset() {
      ixdedorWireSWIGPINVOKE.WireContactNode_MeshIndex_reset(swigCPtr);
    }
  }

  /// <summary>
  /// clampMovementRange casts the member to int, so the native side receives 1 or 2.
  /// resetMovementRange takes a plain int, and nothing here checks that value.
  /// </summary>
  public enum MovementRange {
    MOVEMENT_RANGE_START = 1,
    MOVEMENT_RANGE_END = 2
  }

  /// <summary>
  /// The geometry goes by handle and the four vectors by value; the created native node is owned by
  /// this wrapper.
  /// </summary>
  public WireContactNode(ixdedorCollide.Geometry geometry, ixdedor.Vec3 shapeRelativeTranslate, ixdedor.Vec3 shapeEdgeStart, ixdedor.Vec3 shapeEdgeEnd, ixdedor.Vec3 shapeEdge) : this(ixdedorWireSWIGPINVOKE.new_WireContactNode__SWIG_0(ixdedorCollide.Geometry.getCPtr(geometry), shapeRelativeTranslate, shapeEdgeStart, shapeEdgeEnd, shapeEdge), true) {
  }

  /// <summary>
  /// Builds a new owned native node from an existing one; a null source is sent as a zero handle.
  /// </summary>
  public WireContactNode(WireContactNode cn) : this(ixdedorWireSWIGPINVOKE.new_WireContactNode__SWIG_1(WireContactNode.getCPtr(cn)), true) {
  }

  /// <summary>
  /// Geometry and shape-relative position only, without the edge vectors.
  /// </summary>
  public WireContactNode(ixdedorCollide.Geometry geometry, ixdedor.Vec3 shapeRelativeTranslate) : this(ixdedorWireSWIGPINVOKE.new_WireContactNode__SWIG_2(ixdedorCollide.Geometry.getCPtr(geometry), shapeRelativeTranslate), true) {
  }

  public WireContactNode(ixdedorCollide.Geometry geometry) : this(ixdedorWireSWIGPINVOKE.new_WireContactNode__SWIG_3(ixdedorCollide.Geometry.getCPtr(geometry)), true) {
  }

  /// <summary>
  /// A new non-owning wrapper on each call, or null, so disposing it does not free the geometry.
  /// </summary>
  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireContactNode_getGeometry(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public void setGeometry(ixdedorCollide.Geometry geometry) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
  }

  public ixdedorCollide.Geometry getNextGeometry() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireContactNode_getNextGeometry(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public void setNextGeometry(ixdedorCollide.Geometry nextGeometry) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setNextGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(nextGeometry));
  }

  /// <summary>
  /// Overrides the base method, so a call through a WireNode reference also reaches
  /// WireContactNode_setTranslate.
  /// </summary>
  public override void setTranslate(ixdedor.Vec3 shapeTranslate) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setTranslate(swigCPtr, shapeTranslate);
  }

  public ixdedor.Vec3 getShapeTranslate() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getShapeTranslate(swigCPtr);
  }

  public void setShapeEdge(ixdedor.Vec3 shapeEdge) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setShapeEdge(swigCPtr, shapeEdge);
  }

  public ixdedor.Vec3 getShapeEdge() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getShapeEdge(swigCPtr);
  }

  public void resetMovementRange(int direction) {
    ixdedorWireSWIGPINVOKE.WireContactNode_resetMovementRange(swigCPtr, direction);
  }

  public void setMovementRange(ixdedor.Vec3 start, ixdedor.Vec3 end) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setMovementRange(swigCPtr, start, end);
  }

  /// <summary>
  /// The native call writes its results into the caller's variables. C# requires both to be
  /// assigned before the call, and the values passed in may be overwritten.
  /// </summary>
  public void getMovementRange(ref ixdedor.Vec3 start, ref ixdedor.Vec3 end) {
    ixdedorWireSWIGPINVOKE.WireContactNode_getMovementRange(swigCPtr, ref start, ref end);
  }

  /// <summary>
  /// Same ref pattern as getMovementRange; the caller's vectors receive the values from the
  /// full-range native call.
  /// </summary>
  public void getFullMovementRange(ref ixdedor.Vec3 start, ref ixdedor.Vec3 end) {
    ixdedorWireSWIGPINVOKE.WireContactNode_getFullMovementRange(swigCPtr, ref start, ref end);
  }

  public bool getIfOpenAngle() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getIfOpenAngle(swigCPtr);
  }

  public void setOpenAngle(bool openAngle) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setOpenAngle(swigCPtr, openAngle);
  }

  public uint getClampedRangeInformation() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getClampedRangeInformation(swigCPtr);
  }

  public ixdedor.Vec3 getPreviousPosition() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getPreviousPosition(swigCPtr);
  }

  public void setPreviousPosition(double t, ixdedor.Vec3 start, ixdedor.Vec3 edge) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setPreviousPosition(swigCPtr, t, start, edge);
  }

  public void resetPreviousPosition() {
    ixdedorWireSWIGPINVOKE.WireContactNode_resetPreviousPosition(swigCPtr);
  }

  /// <summary>
  /// The position goes by value and the enum as its int value, 1 or 2; the native call's bool
  /// result is returned unchanged.
  /// </summary>
  public bool clampMovementRange(ixdedor.Vec3 pos, WireContactNode.MovementRange direction) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_clampMovementRange(swigCPtr, pos, (int)direction);
  }

  public void setShapeEdgeOffset(ixdedor.Vec3 offset) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setShapeEdgeOffset(swigCPtr, offset);
  }

  public ixdedor.Vec3 getShapeEdgeOffset() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getShapeEdgeOffset(swigCPtr);
  }

  /// <summary>
  /// The geometry is sent as a handle, so null becomes a zero pointer; the depth vector goes by
  /// value.
  /// </summary>
  public void setCollidedGeometry(ixdedorCollide.Geometry geometry, ixdedor.Vec3 depthVector) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setCollidedGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), depthVector);
  }

  public void resetCollidedGeometries() {
    ixdedorWireSWIGPINVOKE.WireContactNode_resetCollidedGeometries(swigCPtr);
  }

  public ixdedor.Vec3 getParameterizedPosition(double t) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getParameterizedPosition(swigCPtr, t);
  }

  public double findParameterizedValue(ixdedor.Vec3 localPosition) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_findParameterizedValue(swigCPtr, localPosition);
  }

  public double findParameterizedValueFullRange(ixdedor.Vec3 localPosition) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_findParameterizedValueFullRange(swigCPtr, localPosition);
  }

  public void analyzeCollidedGeometries() {
    ixdedorWireSWIGPINVOKE.WireContactNode_analyzeCollidedGeometries(swigCPtr);
  }

  /// <summary>
  /// The source node is passed by handle; a null node arrives as a zero pointer.
  /// </summary>
  public void copyGeometries(WireContactNode cn) {
    ixdedorWireSWIGPINVOKE.WireContactNode_copyGeometries(swigCPtr, WireContactNode.getCPtr(cn));
  }

  public double getEdgeVelocity() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getEdgeVelocity(swigCPtr);
  }

  public void setEdgeVelocity(double vel) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setEdgeVelocity(swigCPtr, vel);
  }

  public void setNoStickContact(bool noStickyContact) {
    ixdedorWireSWIGPINVOKE.WireContactNode_setNoStickContact(swigCPtr, noStickyContact);
  }

  public bool getNoStickContact() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getNoStickContact(swigCPtr);
  }

  public bool getCreatedFromDynamicContact() {
    return ixdedorWireSWIGPINVOKE.WireContactNode_getCreatedFromDynamicContact(swigCPtr);
  }

  /// <summary>
  /// Accepts any WireNode, passed as its base handle, so the other node need not be a contact node.
  /// </summary>
  public bool onSameGeometry(WireNode otherNode) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_onSameGeometry(swigCPtr, WireNode.getCPtr(otherNode));
  }

  /// <summary>
  /// Radius and multiplier are passed by value, and the native bool result is returned unchanged.
  /// </summary>
  public bool initialize(double wireRadius, double wireRadiusMultiplier) {
    return ixdedorWireSWIGPINVOKE.WireContactNode_initialize(swigCPtr, wireRadius, wireRadiusMultiplier);
  }

}

}

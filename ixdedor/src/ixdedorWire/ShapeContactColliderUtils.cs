/*
 * Forwards each call on a native wire-versus-shape contact helper through ixdedorWireSWIGPINVOKE
 * and adds no computation in managed code. Instance methods pass this object's swigCPtr, so the
 * native instance does the work, while the static helpers pass only the node or shape handles they
 * are given. Managed arguments become native handles through each type's getCPtr, and returned
 * pointers come back either as null or as wrappers flagged as not owning. Six collision methods
 * check SWIGPendingException after the native call and rethrow any recorded error before returning
 * a result.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {

/// <summary>
/// The base constructor receives the pointer upcast to the base type, so the base and this class
/// each hold their own typed view of the same native object.
/// </summary>
public class ShapeContactColliderUtils : ixdedor.Referenced {
  /// <summary>
  /// Pointer typed as this class; the base keeps the upcast pointer separately, so both must be
  /// changed together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is handed to the base constructor; Dispose below releases the native object only
  /// while swigCMemOwn is true.
  /// </summary>
  public ShapeContactColliderUtils(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native code receives null instead of the access to
  /// obj.swigCPtr throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ShapeContactColliderUtils obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native pointer and passes the upcast form to the base, so the
  /// two views keep referring to one object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases the native object at most once: swigCMemOwn is cleared before the release call, so a
  /// second Dispose finds it false and skips straight to the base. The lock stops two threads from
  /// releasing at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() reports true, the object is let go through unreference() instead
      // of the native delete entry point.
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
          // Only wrappers that still own their pointer reach this call; those built with
          // cMemoryOwn false never free the native object.
          ixdedorWireSWIGPINVOKE.delete_ShapeContactColliderUtils(swigCPtr);
        }
      }
      // The base is disposed last, after this class has given up its own ownership.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native instance and passes true, so this wrapper is responsible for releasing
  /// it.
  /// </summary>
  public ShapeContactColliderUtils() : this(ixdedorWireSWIGPINVOKE.new_ShapeContactColliderUtils(), true) {
  }

  public bool replaceContactNodesWithShapeContacts(Wire wire) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_replaceContactNodesWithShapeContacts(swigCPtr, Wire.getCPtr(wire));
    return ret;
  }

  /// <summary>
  /// Static, so no helper instance is needed; edgeStart and edgeEnd are passed by ref so the native
  /// side can write into the caller's Vec3 values, and the bool is returned separately.
  /// </summary>
  public static bool getLocalEdgeEnds(WireNode node, ref ixdedor.Vec3 edgeStart, ref ixdedor.Vec3 edgeEnd) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getLocalEdgeEnds(WireNode.getCPtr(node), ref edgeStart, ref edgeEnd);
    return ret;
  }

  public static ixdedor.Material getMaterial(ixdedorCollide.Shape shape) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getMaterial(ixdedorCollide.Shape.getCPtr(shape));
    // A zero pointer becomes null; otherwise the existing native material is wrapped with the
    // ownership flag false, so no new native object is created.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public static ixdedor.Vec3 getWorldEdgeNormal(WireNode node) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getWorldEdgeNormal(WireNode.getCPtr(node));
    return ret;
  }

  public static ixdedorCollide.Geometry getGeometry(WireNode node) {
    // __SWIG_0 is the native entry for the overload taking a WireNode; null handling and ownership
    // follow getMaterial.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getGeometry__SWIG_0(WireNode.getCPtr(node));
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public static ixdedor.Vec3 getWorldSurfaceNormal(WireNode node) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getWorldSurfaceNormal(WireNode.getCPtr(node));
    return ret;
  }

  public static bool onSameGeometry(WireNode node, WireNode otherNode) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_onSameGeometry(WireNode.getCPtr(node), WireNode.getCPtr(otherNode));
    return ret;
  }

  public static double getEdgeVelocity(WireNode node) {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getEdgeVelocity(WireNode.getCPtr(node));
    return ret;
  }

  public static bool hasCylinderProperies(ixdedorCollide.Shape shape) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_hasCylinderProperies(ixdedorCollide.Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// nodeWp is passed by value, while the three cylinder vectors are written back through ref
  /// parameters next to the returned bool.
  /// </summary>
  public static bool findCylinderSurfacePositionAndNormal(ixdedorCollide.Shape shape, ixdedor.Vec3 nodeWp, ref ixdedor.Vec3 cylCenterWorld, ref ixdedor.Vec3 cylSurfaceVectorWorld, ref ixdedor.Vec3 alongCylinderAxisVectorWorld) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_findCylinderSurfacePositionAndNormal(ixdedorCollide.Shape.getCPtr(shape), nodeWp, ref cylCenterWorld, ref cylSurfaceVectorWorld, ref alongCylinderAxisVectorWorld);
    return ret;
  }

  /// <summary>
  /// A zero pointer returns null; anything else is wrapped as a ShapeContactNode with the ownership
  /// flag false.
  /// </summary>
  public ShapeContactNode createShapeContact(Wire wire, ixdedorCollide.Shape shape, ixdedor.Vec3 wp) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_createShapeContact(swigCPtr, Wire.getCPtr(wire), ixdedorCollide.Shape.getCPtr(shape), wp);
    return (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
  }

  public ShapeContactNode convertToShapeContact(Wire wire, WireContactNode cn) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_convertToShapeContact(swigCPtr, Wire.getCPtr(wire), WireContactNode.getCPtr(cn));
    return (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
  }

  /// <summary>
  /// SWIGTYPE_p_ShapeContactEdge is an opaque handle type, distinct from the ShapeContactEdge
  /// class, so a ShapeContactEdge wrapper cannot be passed here directly.
  /// </summary>
  public double calculateCornerAngle(SWIGTYPE_p_ShapeContactEdge edge, double wireRadius, double wirePrecision) {
    double ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_calculateCornerAngle(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), wireRadius, wirePrecision);
    return ret;
  }

  /// <summary>
  /// Has neither a return value nor a pending-exception check, so a native error recorded here is
  /// not rethrown by this method.
  /// </summary>
  public void generateSupportContact(ixdedorSDK.Simulation sim, ShapeContactNode cn, ixdedorCollide.Geometry otherGeom) {
    ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_generateSupportContact(swigCPtr, ixdedorSDK.Simulation.getCPtr(sim), ShapeContactNode.getCPtr(cn), ixdedorCollide.Geometry.getCPtr(otherGeom));
  }

  /// <summary>
  /// point, normal and depth are written back through ref; the bool is returned alongside them.
  /// </summary>
  public bool getDeepestContact(ixdedor.Vec3 wirePos, double radius, ixdedorCollide.Shape myShape, ref ixdedor.Vec3 point, ref ixdedor.Vec3 normal, ref double depth) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_getDeepestContact(swigCPtr, wirePos, radius, ixdedorCollide.Shape.getCPtr(myShape), ref point, ref normal, ref depth);
    return ret;
  }

  /// <summary>
  /// contactPoints is passed as a handle, so the native side works on the vector directly; a native
  /// error recorded during the call is rethrown before ret is returned.
  /// </summary>
  public bool collideSphereAndShape(ixdedor.Vec3 worldPos, double sphereRadius, ixdedorCollide.Shape shape, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collideSphereAndShape(swigCPtr, worldPos, sphereRadius, ixdedorCollide.Shape.getCPtr(shape), SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool collideWireSegmentAndShape(double radius, ixdedor.Vec3 sStart, ixdedor.Vec3 sEnd, ixdedorCollide.Shape shape, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collideWireSegmentAndShape(swigCPtr, radius, sStart, sEnd, ixdedorCollide.Shape.getCPtr(shape), SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint count rather than a bool, and otherwise follows the same pending-exception rule
  /// as the other collide methods.
  /// </summary>
  public uint collideLineAndShape(ixdedor.Vec3 sStart, ixdedor.Vec3 sEnd, ixdedorCollide.Shape shape, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    uint ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collideLineAndShape(swigCPtr, sStart, sEnd, ixdedorCollide.Shape.getCPtr(shape), SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring collide methods, no pending-exception check follows this call.
  /// </summary>
  public bool collideWithShape(WireNode node, ixdedorCollide.Shape shape, double wireRadius) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collideWithShape(swigCPtr, WireNode.getCPtr(node), ixdedorCollide.Shape.getCPtr(shape), wireRadius);
    return ret;
  }

  public bool collideEdgeParallelLinesNearShape(SWIGTYPE_p_ShapeContactEdge edge, ixdedorCollide.Shape shape, double allowedOverlap) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collideEdgeParallelLinesNearShape(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), ixdedorCollide.Shape.getCPtr(shape), allowedOverlap);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// numToReconsider goes in as a uint, and a uint comes back from the native call.
  /// </summary>
  public uint handleStuckInsideOtherShape(uint numToReconsider, ixdedor.Vec3 edgeStart, ixdedor.Vec3 edgeCenter, ixdedor.Vec3 edgeEnd, ixdedorCollide.Shape shape, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    uint ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_handleStuckInsideOtherShape(swigCPtr, numToReconsider, edgeStart, edgeCenter, edgeEnd, ixdedorCollide.Shape.getCPtr(shape), SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overlap tolerance and the target vector handle go straight to native code; a pending
  /// native error is rethrown before the bool is returned.
  /// </summary>
  public bool collectContactPointsForEdgeClamping(SWIGTYPE_p_ShapeContactEdge edge, ixdedorCollide.Shape shape, double allowedOverlap, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector contactPoints) {
    bool ret = ixdedorWireSWIGPINVOKE.ShapeContactColliderUtils_collectContactPointsForEdgeClamping(swigCPtr, SWIGTYPE_p_ShapeContactEdge.getCPtr(edge), ixdedorCollide.Shape.getCPtr(shape), allowedOverlap, SWIGTYPE_p_ixdedorCollide__ShapeCollider__LocalContactPointVector.getCPtr(contactPoints));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

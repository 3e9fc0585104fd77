/*
 * Exposes a static C# surface over a native collision-geometry library, where each method passes
 * its arguments to the matching entry point on ixdedorCollideSWIGPINVOKE and returns what comes
 * back. Vec3 arguments are passed directly. Results return as the method's value or through ref
 * parameters. Proxy objects such as Mesh, ClosestPointsSolution, Vec2Vector or the SWIGTYPE
 * pointer wrappers are handed over as native pointers via getCPtr. Many wrappers check
 * SWIGPendingException.Pending right after the native call and rethrow the stored exception, so an
 * error raised in native code surfaces at that point. Overloads that drop trailing arguments call
 * a separate numbered entry point instead of filling in a value on the C# side.
 */
namespace ixdedorCollide {
/// <summary>
/// Declares no fields, so the class carries no C# state between calls. Every member is static, and
/// whatever a call yields depends on its arguments and on the native library.
/// </summary>
public class ixdedorCollideSWIG {
  /// <summary>
  /// Calls the native getter on every read rather than caching the value. Callers that read it in a
  /// tight loop pay one interop call per read. There is no setter, so the threshold cannot be
  /// changed from C#.
  /// </summary>
  public static double parallelityThreshold { get { return ixdedorCollideSWIGPINVOKE.parallelityThreshold_get(); } } 

  /// <summary>
  /// The tolerance is passed to native code unchanged, in the form its name gives, as a cosine
  /// bound rather than an angle. Choosing between this overload and the next is purely a matter of
  /// argument count: three arguments route to __SWIG_0, two to __SWIG_1.
  /// </summary>
  public static bool areDirectionsParallel(ixdedor.Vec3 dir0, ixdedor.Vec3 dir1, double cosEpsilon) {
    return ixdedorCollideSWIGPINVOKE.areDirectionsParallel__SWIG_0(dir0, dir1, cosEpsilon);
  }

  /// <summary>
  /// Without cosEpsilon this calls a different native entry point, and the tolerance used there is
  /// decided on the native side, not here.
  /// </summary>
  public static bool areDirectionsParallel(ixdedor.Vec3 dir0, ixdedor.Vec3 dir1) {
    return ixdedorCollideSWIGPINVOKE.areDirectionsParallel__SWIG_1(dir0, dir1);
  }

  /// <summary>
  /// The sinEpsilon tolerance is forwarded unchanged. The two-argument overload below routes to
  /// __SWIG_1 instead and leaves the tolerance to native code.
  /// </summary>
  public static bool areDirectionsOrthogonal(ixdedor.Vec3 dir0, ixdedor.Vec3 dir1, double sinEpsilon) {
    return ixdedorCollideSWIGPINVOKE.areDirectionsOrthogonal__SWIG_0(dir0, dir1, sinEpsilon);
  }

  public static bool areDirectionsOrthogonal(ixdedor.Vec3 dir0, ixdedor.Vec3 dir1) {
    return ixdedorCollideSWIGPINVOKE.areDirectionsOrthogonal__SWIG_1(dir0, dir1);
  }

  /// <summary>
  /// voronoiRegion is an opaque wrapper around native unsigned-char memory. Native code gets only
  /// its raw pointer from getCPtr, so the caller must build the wrapper around valid memory before
  /// the call and read it afterwards. The closest point itself comes back as the return value.
  /// </summary>
  public static ixdedor.Vec3 closestPointPointTriangle(ixdedor.Vec3 p, ixdedor.Vec3 a, ixdedor.Vec3 b, ixdedor.Vec3 c, SWIGTYPE_p_unsigned_char voronoiRegion) {
    ixdedor.Vec3 ret = ixdedorCollideSWIGPINVOKE.closestPointPointTriangle(p, a, b, c, SWIGTYPE_p_unsigned_char.getCPtr(voronoiRegion));
    // This check must follow the native call and precede the return. If it were skipped, a flagged
    // error would stay pending instead of being thrown here, and the possibly meaningless ret
    // would reach the caller.
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has a single form, so epsilon is always supplied by the caller.
  /// </summary>
  public static bool pointOnLine(ixdedor.Vec3 point, ixdedor.Vec3 lineP0, ixdedor.Vec3 lineP1, double epsilon) {
    return ixdedorCollideSWIGPINVOKE.pointOnLine(point, lineP0, lineP1, epsilon);
  }

  /// <summary>
  /// Five arguments route to __SWIG_0 with the caller's epsilon. The four-argument overload below
  /// routes to __SWIG_1.
  /// </summary>
  public static bool pointInTrianglePrism(ixdedor.Vec3 p, ixdedor.Vec3 pointA, ixdedor.Vec3 pointB, ixdedor.Vec3 pointC, double epsilon) {
    return ixdedorCollideSWIGPINVOKE.pointInTrianglePrism__SWIG_0(p, pointA, pointB, pointC, epsilon);
  }

  public static bool pointInTrianglePrism(ixdedor.Vec3 p, ixdedor.Vec3 pointA, ixdedor.Vec3 pointB, ixdedor.Vec3 pointC) {
    return ixdedorCollideSWIGPINVOKE.pointInTrianglePrism__SWIG_1(p, pointA, pointB, pointC);
  }

  /// <summary>
  /// The normal n travels alongside the three corners and is not derived here. Whatever the caller
  /// passes is what the native test uses.
  /// </summary>
  public static bool pointInTriangle(ixdedor.Vec3 p, ixdedor.Vec3 a, ixdedor.Vec3 b, ixdedor.Vec3 c, ixdedor.Vec3 n, double epsilon) {
    return ixdedorCollideSWIGPINVOKE.pointInTriangle__SWIG_0(p, a, b, c, n, epsilon);
  }

  public static bool pointInTriangle(ixdedor.Vec3 p, ixdedor.Vec3 a, ixdedor.Vec3 b, ixdedor.Vec3 c, ixdedor.Vec3 n) {
    return ixdedorCollideSWIGPINVOKE.pointInTriangle__SWIG_1(p, a, b, c, n);
  }

  /// <summary>
  /// u, v and w are ref parameters, so C# requires them to be assigned before the call. Native code
  /// writes the coordinates back into them, and nothing is returned. The fifth input keeps its name
  /// arg4 and is forwarded as is.
  /// </summary>
  public static void computeBarycentricCoordinates(ixdedor.Vec3 p, ixdedor.Vec3 a, ixdedor.Vec3 b, ixdedor.Vec3 c, ixdedor.Vec3 arg4, ref double u, ref double v, ref double w) {
    ixdedorCollideSWIGPINVOKE.computeBarycentricCoordinates(p, a, b, c, arg4, ref u, ref v, ref w);
  }

  /// <summary>
  /// The box is described only by boxHalfExtents, so no box position is passed. With epsilon this
  /// routes to __SWIG_0, and without it to __SWIG_1 below.
  /// </summary>
  public static bool pointInBox(ixdedor.Vec3 p, ixdedor.Vec3 boxHalfExtents, double epsilon) {
    return ixdedorCollideSWIGPINVOKE.pointInBox__SWIG_0(p, boxHalfExtents, epsilon);
  }

  public static bool pointInBox(ixdedor.Vec3 p, ixdedor.Vec3 boxHalfExtents) {
    return ixdedorCollideSWIGPINVOKE.pointInBox__SWIG_1(p, boxHalfExtents);
  }

  /// <summary>
  /// Reports through four channels: the bool return, result and t via ref, and isFrontFace via its
  /// native pointer wrapper. The caller must supply a SWIGTYPE_p_bool that wraps valid memory. Any
  /// pending native error is thrown before the bool is returned.
  /// </summary>
  public static bool intersectLineSegmentTriangle(ixdedor.Vec3 lineP1, ixdedor.Vec3 lineP2, ixdedor.Vec3 triangleP1, ixdedor.Vec3 triangleP2, ixdedor.Vec3 triangleP3, ixdedor.Vec3 normal, ref ixdedor.Vec3 result, ref double t, SWIGTYPE_p_bool isFrontFace, double epsilon) {
    bool ret = ixdedorCollideSWIGPINVOKE.intersectLineSegmentTriangle__SWIG_0(lineP1, lineP2, triangleP1, triangleP2, triangleP3, normal, ref result, ref t, SWIGTYPE_p_bool.getCPtr(isFrontFace), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above minus epsilon, routed to __SWIG_1. The pending-exception check is
  /// kept here too.
  /// </summary>
  public static bool intersectLineSegmentTriangle(ixdedor.Vec3 lineP1, ixdedor.Vec3 lineP2, ixdedor.Vec3 triangleP1, ixdedor.Vec3 triangleP2, ixdedor.Vec3 triangleP3, ixdedor.Vec3 normal, ref ixdedor.Vec3 result, ref double t, SWIGTYPE_p_bool isFrontFace) {
    bool ret = ixdedorCollideSWIGPINVOKE.intersectLineSegmentTriangle__SWIG_1(lineP1, lineP2, triangleP1, triangleP2, triangleP3, normal, ref result, ref t, SWIGTYPE_p_bool.getCPtr(isFrontFace));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only t is written back. There is no pending-exception check after this call.
  /// </summary>
  public static bool intersectLineOpenCylinder(ixdedor.Vec3 p1, ixdedor.Vec3 p2, ixdedor.Vec3 p, ixdedor.Vec3 q, double r, ref double t) {
    return ixdedorCollideSWIGPINVOKE.intersectLineOpenCylinder(p1, p2, p, q, r, ref t);
  }

  /// <summary>
  /// Writes both the point q and the parameter t back through ref, and returns a bool from native
  /// code.
  /// </summary>
  public static bool intersectLineSphere(ixdedor.Vec3 p1, ixdedor.Vec3 p2, ixdedor.Vec3 center, double r, ref ixdedor.Vec3 q, ref double t) {
    return ixdedorCollideSWIGPINVOKE.intersectLineSphere(p1, p2, center, r, ref q, ref t);
  }

  /// <summary>
  /// radius is forwarded as a plain double. contactPoint, normal and time are all written back
  /// through ref alongside the bool result.
  /// </summary>
  public static bool sweptSphereTriangle(ixdedor.Vec3 p0, ixdedor.Vec3 p1, double radius, ixdedor.Vec3 v0, ixdedor.Vec3 v1, ixdedor.Vec3 v2, ref ixdedor.Vec3 contactPoint, ref ixdedor.Vec3 normal, ref double time) {
    return ixdedorCollideSWIGPINVOKE.sweptSphereTriangle(p0, p1, radius, v0, v1, v2, ref contactPoint, ref normal, ref time);
  }

  /// <summary>
  /// Results come back as point, normal and depth through ref. The bool return is passed straight
  /// from native code.
  /// </summary>
  public static bool sphereTriangle(ixdedor.Vec3 p0, ixdedor.Vec3 p1, ixdedor.Vec3 p2, ixdedor.Vec3 center, double radius, ref ixdedor.Vec3 point, ref ixdedor.Vec3 normal, ref double depth) {
    return ixdedorCollideSWIGPINVOKE.sphereTriangle(p0, p1, p2, center, radius, ref point, ref normal, ref depth);
  }

  /// <summary>
  /// This group has four overloads. The first two return the closest points and parameters through
  /// individual ref fields, while the last two fill ClosestPointsSolution objects through native
  /// pointers. In every form isParallel is written through its pointer wrapper and a second set of
  /// outputs, parallelPointOn1/2 and parallelT1/2 here, is filled. For example, this
  /// fourteen-argument call with epsilon routes to __SWIG_0.
  /// </summary>
  public static void closestPointsSegmentSegment(ixdedor.Vec3 start1, ixdedor.Vec3 end1, ixdedor.Vec3 start2, ixdedor.Vec3 end2, ref ixdedor.Vec3 pointOn1, ref ixdedor.Vec3 pointOn2, ref double t1, ref double t2, SWIGTYPE_p_bool isParallel, ref ixdedor.Vec3 parallelPointOn1, ref ixdedor.Vec3 parallelPointOn2, ref double parallelT1, ref double parallelT2, double epsilon) {
    ixdedorCollideSWIGPINVOKE.closestPointsSegmentSegment__SWIG_0(start1, end1, start2, end2, ref pointOn1, ref pointOn2, ref t1, ref t2, SWIGTYPE_p_bool.getCPtr(isParallel), ref parallelPointOn1, ref parallelPointOn2, ref parallelT1, ref parallelT2, epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Routes to __SWIG_1 without epsilon. It otherwise writes the same ref outputs.
  /// </summary>
  public static void closestPointsSegmentSegment(ixdedor.Vec3 start1, ixdedor.Vec3 end1, ixdedor.Vec3 start2, ixdedor.Vec3 end2, ref ixdedor.Vec3 pointOn1, ref ixdedor.Vec3 pointOn2, ref double t1, ref double t2, SWIGTYPE_p_bool isParallel, ref ixdedor.Vec3 parallelPointOn1, ref ixdedor.Vec3 parallelPointOn2, ref double parallelT1, ref double parallelT2) {
    ixdedorCollideSWIGPINVOKE.closestPointsSegmentSegment__SWIG_1(start1, end1, start2, end2, ref pointOn1, ref pointOn2, ref t1, ref t2, SWIGTYPE_p_bool.getCPtr(isParallel), ref parallelPointOn1, ref parallelPointOn2, ref parallelT1, ref parallelT2);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// solution and parallelSolution must be existing proxies, because only their native pointers are
  /// passed and native code fills them in place. This eight-argument form routes to __SWIG_2, and
  /// the seven-argument form below to __SWIG_3.
  /// </summary>
  public static void closestPointsSegmentSegment(ixdedor.Vec3 start1, ixdedor.Vec3 end1, ixdedor.Vec3 start2, ixdedor.Vec3 end2, ClosestPointsSolution solution, SWIGTYPE_p_bool isParallel, ClosestPointsSolution parallelSolution, double epsilon) {
    ixdedorCollideSWIGPINVOKE.closestPointsSegmentSegment__SWIG_2(start1, end1, start2, end2, ClosestPointsSolution.getCPtr(solution), SWIGTYPE_p_bool.getCPtr(isParallel), ClosestPointsSolution.getCPtr(parallelSolution), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void closestPointsSegmentSegment(ixdedor.Vec3 start1, ixdedor.Vec3 end1, ixdedor.Vec3 start2, ixdedor.Vec3 end2, ClosestPointsSolution solution, SWIGTYPE_p_bool isParallel, ClosestPointsSolution parallelSolution) {
    ixdedorCollideSWIGPINVOKE.closestPointsSegmentSegment__SWIG_3(start1, end1, start2, end2, ClosestPointsSolution.getCPtr(solution), SWIGTYPE_p_bool.getCPtr(isParallel), ClosestPointsSolution.getCPtr(parallelSolution));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the point as a Vec3 and writes the segment parameter into t.
  /// </summary>
  public static ixdedor.Vec3 closestPointPointSegment(ixdedor.Vec3 p, ixdedor.Vec3 s0, ixdedor.Vec3 s1, ref double t) {
    return ixdedorCollideSWIGPINVOKE.closestPointPointSegment(p, s0, s1, ref t);
  }

  /// <summary>
  /// result wraps a native fixed-capacity array of Vec3 that native code fills through the raw
  /// pointer. clipDim and slabDistance are forwarded unchanged, and the bool result is returned
  /// after the pending-exception check.
  /// </summary>
  public static bool clipLineSegmentAgainstSlab(ixdedor.Vec3 lineP0, ixdedor.Vec3 lineP1, double slabDistance, int clipDim, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t result, double relativeEpsilon) {
    bool ret = ixdedorCollideSWIGPINVOKE.clipLineSegmentAgainstSlab(lineP0, lineP1, slabDistance, clipDim, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t.getCPtr(result), relativeEpsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dim and clipBoundary are passed through unchanged, and result is written back via ref. The
  /// five-argument overload below routes to __SWIG_1 without relativeEpsilon.
  /// </summary>
  public static bool clipSegmentLineSemi1D(ixdedor.Vec3 a, ixdedor.Vec3 b, int dim, double clipBoundary, ref ixdedor.Vec3 result, double relativeEpsilon) {
    return ixdedorCollideSWIGPINVOKE.clipSegmentLineSemi1D__SWIG_0(a, b, dim, clipBoundary, ref result, relativeEpsilon);
  }

  public static bool clipSegmentLineSemi1D(ixdedor.Vec3 a, ixdedor.Vec3 b, int dim, double clipBoundary, ref ixdedor.Vec3 result) {
    return ixdedorCollideSWIGPINVOKE.clipSegmentLineSemi1D__SWIG_1(a, b, dim, clipBoundary, ref result);
  }

  /// <summary>
  /// Returns the double from native code directly, with no pending-exception check.
  /// </summary>
  public static double calculateDepthInCylinder(double cylRadius, double cylHeight, ixdedor.Vec3 point, ixdedor.Vec3 normal, double relativeEpsilon) {
    return ixdedorCollideSWIGPINVOKE.calculateDepthInCylinder(cylRadius, cylHeight, point, normal, relativeEpsilon);
  }

  /// <summary>
  /// pOut is the same native two-element Vec3 array wrapper used by clipLineSegmentAgainstSlab and
  /// is filled through its pointer. The overload below omits epsilon and routes to __SWIG_1.
  /// </summary>
  public static bool clipLineSegmentToCylinderMantle(double cylRadius, ixdedor.Vec3 p0, ixdedor.Vec3 p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t pOut, double epsilon) {
    bool ret = ixdedorCollideSWIGPINVOKE.clipLineSegmentToCylinderMantle__SWIG_0(cylRadius, p0, p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t.getCPtr(pOut), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool clipLineSegmentToCylinderMantle(double cylRadius, ixdedor.Vec3 p0, ixdedor.Vec3 p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t pOut) {
    bool ret = ixdedorCollideSWIGPINVOKE.clipLineSegmentToCylinderMantle__SWIG_1(cylRadius, p0, p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t.getCPtr(pOut));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes cylHeight in addition to cylRadius, and otherwise uses the same pOut handling and
  /// pending-exception check as the mantle variant above.
  /// </summary>
  public static bool clipLineSegmentToCylinder(double cylRadius, double cylHeight, ixdedor.Vec3 p0, ixdedor.Vec3 p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t pOut, double epsilon) {
    bool ret = ixdedorCollideSWIGPINVOKE.clipLineSegmentToCylinder__SWIG_0(cylRadius, cylHeight, p0, p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t.getCPtr(pOut), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool clipLineSegmentToCylinder(double cylRadius, double cylHeight, ixdedor.Vec3 p0, ixdedor.Vec3 p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t pOut) {
    bool ret = ixdedorCollideSWIGPINVOKE.clipLineSegmentToCylinder__SWIG_1(cylRadius, cylHeight, p0, p1, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec3TT_double_t_2_t.getCPtr(pOut));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs only a radius and a point, so no circle centre or orientation is passed.
  /// </summary>
  public static ixdedor.Vec3 closestPointCirclePoint3D(double circleRadius, ixdedor.Vec3 point) {
    return ixdedorCollideSWIGPINVOKE.closestPointCirclePoint3D(circleRadius, point);
  }

  /// <summary>
  /// Writes pointOnCircle, pointOnSegment and lineT back through ref, and returns nothing.
  /// </summary>
  public static void closestPointsCircleLineSegment3D(double circleRadius, ixdedor.Vec3 segmentP0, ixdedor.Vec3 segmentP1, ref ixdedor.Vec3 pointOnCircle, ref ixdedor.Vec3 pointOnSegment, ref double lineT) {
    ixdedorCollideSWIGPINVOKE.closestPointsCircleLineSegment3D(circleRadius, segmentP0, segmentP1, ref pointOnCircle, ref pointOnSegment, ref lineT);
  }

  /// <summary>
  /// segment, poly and result are Vec2Vector proxies passed as native pointers. The clipped output
  /// appears in the result object the caller supplied, not in a return value.
  /// </summary>
  public static void clipLineSegmentAgainstConvexPolygon(ixdedor.Vec2Vector segment, ixdedor.Vec2Vector poly, ixdedor.Vec2Vector result, double epsilon) {
    ixdedorCollideSWIGPINVOKE.clipLineSegmentAgainstConvexPolygon(ixdedor.Vec2Vector.getCPtr(segment), ixdedor.Vec2Vector.getCPtr(poly), ixdedor.Vec2Vector.getCPtr(result), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a bool and writes point and lineDirection back through ref. There is no
  /// pending-exception check.
  /// </summary>
  public static bool intersectPlanePlane(ixdedor.Vec3 n1, double d1, ixdedor.Vec3 n2, double d2, ref ixdedor.Vec3 point, ref ixdedor.Vec3 lineDirection) {
    return ixdedorCollideSWIGPINVOKE.intersectPlanePlane(n1, d1, n2, d2, ref point, ref lineDirection);
  }

  /// <summary>
  /// Works the same way as the segment clip above: poly1 and poly2 are read through native pointers
  /// and the output is written into the caller's result vector.
  /// </summary>
  public static void clipConvexPolygonAgainstConvexPolygon(ixdedor.Vec2Vector poly1, ixdedor.Vec2Vector poly2, ixdedor.Vec2Vector result, double epsilon) {
    ixdedorCollideSWIGPINVOKE.clipConvexPolygonAgainstConvexPolygon(ixdedor.Vec2Vector.getCPtr(poly1), ixdedor.Vec2Vector.getCPtr(poly2), ixdedor.Vec2Vector.getCPtr(result), epsilon);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mesh is passed as a native pointer. On return, lineT and triangleIndex hold whatever native
  /// code wrote, and the bool result is returned once the pending-exception check passes.
  /// </summary>
  public static bool findIntersectionLineSegmentMesh(ixdedor.Vec3 lineP0, ixdedor.Vec3 lineP1, Mesh mesh, ref double lineT, ref uint triangleIndex) {
    bool ret = ixdedorCollideSWIGPINVOKE.findIntersectionLineSegmentMesh(lineP0, lineP1, Mesh.getCPtr(mesh), ref lineT, ref triangleIndex);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// boxHe and the cylinder values are forwarded unchanged, and the bool comes straight from native
  /// code.
  /// </summary>
  public static bool possibleOverlapBoxCylinder(ixdedor.Vec3 boxHe, double cylinderRadius, double cylinderHeight, ixdedor.Vec3 cylinderEnd0, ixdedor.Vec3 cylinderEnd1) {
    return ixdedorCollideSWIGPINVOKE.possibleOverlapBoxCylinder(boxHe, cylinderRadius, cylinderHeight, cylinderEnd0, cylinderEnd1);
  }

  public static bool possibleOverlapBoxCapsule(ixdedor.Vec3 boxHe, double capsRadius, ixdedor.Vec3 capsuleEnd0, ixdedor.Vec3 capsuleEnd1) {
    return ixdedorCollideSWIGPINVOKE.possibleOverlapBoxCapsule(boxHe, capsRadius, capsuleEnd0, capsuleEnd1);
  }

  /// <summary>
  /// The returned Vec3Vector is built with the ownership flag set to true, so this proxy takes over
  /// the native vector returned by the call. The exception check runs after the proxy is built and
  /// before it is returned.
  /// </summary>
  public static ixdedor.Vec3Vector intersectTrimeshWithPlane(Mesh trimesh, SWIGTYPE_p_ixdedor__PlaneTT_double_t plane, ixdedor.AffineMatrix4x4 planeToWorld) {
    ixdedor.Vec3Vector ret = new ixdedor.Vec3Vector(ixdedorCollideSWIGPINVOKE.intersectTrimeshWithPlane(Mesh.getCPtr(trimesh), SWIGTYPE_p_ixdedor__PlaneTT_double_t.getCPtr(plane), planeToWorld), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first three testResting overloads take a native body collection, and each checks for a
  /// pending exception. This one routes to __SWIG_0 and passes every argument, including
  /// onlyForDoublePrecision.
  /// </summary>
  public static void testResting(ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t bodies, string groupName, string testName, double preTestingTime, bool onlyForDoublePrecision) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t.getCPtr(bodies), groupName, testName, preTestingTime, onlyForDoublePrecision);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops onlyForDoublePrecision and routes to __SWIG_1.
  /// </summary>
  public static void testResting(ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t bodies, string groupName, string testName, double preTestingTime) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t.getCPtr(bodies), groupName, testName, preTestingTime);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops preTestingTime as well and routes to __SWIG_2.
  /// </summary>
  public static void testResting(ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t bodies, string groupName, string testName) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_2(ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t.getCPtr(bodies), groupName, testName);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three single-RigidBody overloads route to __SWIG_3 through __SWIG_5 and do not check for a
  /// pending exception after the call.
  /// </summary>
  public static void testResting(ixdedorSDK.Simulation simulation, ixdedor.RigidBody body, string groupName, string testName, double preTestingTime, bool onlyForDoublePrecision) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_3(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.RigidBody.getCPtr(body), groupName, testName, preTestingTime, onlyForDoublePrecision);
  }

  public static void testResting(ixdedorSDK.Simulation simulation, ixdedor.RigidBody body, string groupName, string testName, double preTestingTime) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_4(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.RigidBody.getCPtr(body), groupName, testName, preTestingTime);
  }

  public static void testResting(ixdedorSDK.Simulation simulation, ixdedor.RigidBody body, string groupName, string testName) {
    ixdedorCollideSWIGPINVOKE.testResting__SWIG_5(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.RigidBody.getCPtr(body), groupName, testName);
  }

  /// <summary>
  /// The tester proxy is passed as a native pointer. The overload below omits
  /// onlyForDoublePrecision and routes to __SWIG_1. Neither form checks for a pending exception.
  /// </summary>
  public static void testContacts(ixdedorSDK.Simulation simulation, string groupName, string testName, ContactTester tester, bool onlyForDoublePrecision) {
    ixdedorCollideSWIGPINVOKE.testContacts__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), groupName, testName, ContactTester.getCPtr(tester), onlyForDoublePrecision);
  }

  public static void testContacts(ixdedorSDK.Simulation simulation, string groupName, string testName, ContactTester tester) {
    ixdedorCollideSWIGPINVOKE.testContacts__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), groupName, testName, ContactTester.getCPtr(tester));
  }

  /// <summary>
  /// Both GeometryRef proxies are passed as native pointers, and any pending native error is thrown
  /// after the call.
  /// </summary>
  public static void testColliderRespectsOtherResults(GeometryRef geo0, GeometryRef geo1) {
    ixdedorCollideSWIGPINVOKE.testColliderRespectsOtherResults(GeometryRef.getCPtr(geo0), GeometryRef.getCPtr(geo1));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// conic is passed by pointer, while line1 and line2 are written back as Vec3 through ref. The
  /// bool is returned only if no native error is pending.
  /// </summary>
  public static bool splitConic(ixdedor.Matrix3x3 conic, ref ixdedor.Vec3 line1, ref ixdedor.Vec3 line2) {
    bool ret = ixdedorCollideSWIGPINVOKE.splitConic(ixdedor.Matrix3x3.getCPtr(conic), ref line1, ref line2);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// line is passed as a plain Vec3, and point1 and point2 receive the results through ref.
  /// </summary>
  public static bool lineConic(ixdedor.Matrix3x3 conic, ixdedor.Vec3 line, ref ixdedor.Vec3 point1, ref ixdedor.Vec3 point2) {
    bool ret = ixdedorCollideSWIGPINVOKE.lineConic(ixdedor.Matrix3x3.getCPtr(conic), line, ref point1, ref point2);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a byte from native code and fills output, a native fixed-capacity array of Vec2,
  /// through its pointer. Both quadrics are read through their native pointers.
  /// </summary>
  public static byte intersect(Quadric2D qA, Quadric2D qC, SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t output) {
    byte ret = ixdedorCollideSWIGPINVOKE.intersect(Quadric2D.getCPtr(qA), Quadric2D.getCPtr(qC), SWIGTYPE_p_ixdedor__StackArrayT_ixdedor__Vec2TT_double_t_4_t.getCPtr(output));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// M is read through its native pointer. The result is wrapped in a new Matrix3x3 proxy built
  /// with the ownership flag set, so the returned object owns the native matrix.
  /// </summary>
  public static ixdedor.Matrix3x3 adjugate(ixdedor.Matrix3x3 M) {
    ixdedor.Matrix3x3 ret = new ixdedor.Matrix3x3(ixdedorCollideSWIGPINVOKE.adjugate(ixdedor.Matrix3x3.getCPtr(M)), true);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes static helpers that forward collision, extraction, material, transform and mesh-building
 * calls to a native library through ixdedorUtilSWIGPINVOKE. Each wrapper turns managed proxies
 * into native handles with getCPtr and converts strings to UTF-8 bytes. It passes Vec3 and
 * AffineMatrix4x4 values directly, and each overload calls its own native entry point. Most
 * wrappers then read the shared SWIGPendingException state and rethrow any exception the native
 * side recorded during that call. Factory methods turn a returned native pointer into a pooled
 * Convex or Trimesh proxy or a new RenderData proxy, and return null when the pointer is zero.
 */
namespace ixdedorUtil {

using ixdedor;
using ixdedorCollide;
using ixdedorModel;
using ixdedorSDK;

/// <summary>
/// Holds only static members, so it is used without an instance. No argument is checked in managed
/// code before a native call, so any validation or default for an omitted parameter happens on the
/// native side of each entry point.
/// </summary>
public class ixdedorUtilSWIG {
  /// <summary>
  /// First of eight setEnableCollisions overloads, each taking a pair of objects and a flag. This
  /// one passes two rigid-body handles and the flag, and returns the native bool unchanged. No
  /// pending-exception check follows, so this method reports the outcome only through that return
  /// value.
  /// </summary>
  public static bool setEnableCollisions(RigidBody rb1, RigidBody rb2, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), enable);
  }

  /// <summary>
  /// Handles a body–geometry pair. Argument order selects a different native entry point from the
  /// geometry–body overload below, so swapping the arguments changes which routine runs even though
  /// both take the same two objects.
  /// </summary>
  public static bool setEnableCollisions(RigidBody body, Geometry geom, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_1(RigidBody.getCPtr(body), Geometry.getCPtr(geom), enable);
  }

  /// <summary>
  /// Mirror of the previous overload with the geometry first. It is forwarded to its own native
  /// entry point, and its bool comes back unchecked.
  /// </summary>
  public static bool setEnableCollisions(Geometry geom, RigidBody body, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_2(Geometry.getCPtr(geom), RigidBody.getCPtr(body), enable);
  }

  /// <summary>
  /// Handles an assembly–assembly pair. Like the other setEnableCollisions overloads, it returns
  /// the native bool without consulting the pending-exception state.
  /// </summary>
  public static bool setEnableCollisions(Assembly a1, Assembly a2, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_3(Assembly.getCPtr(a1), Assembly.getCPtr(a2), enable);
  }

  /// <summary>
  /// Pairs an assembly with a single body, and the next overload takes the same pair reversed.
  /// Keeping both lets callers pass the two objects in either order without reordering at the call
  /// site.
  /// </summary>
  public static bool setEnableCollisions(Assembly assembly, RigidBody body, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_4(Assembly.getCPtr(assembly), RigidBody.getCPtr(body), enable);
  }

  public static bool setEnableCollisions(RigidBody body, Assembly assembly, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_5(RigidBody.getCPtr(body), Assembly.getCPtr(assembly), enable);
  }

  /// <summary>
  /// Pairs an assembly with a geometry, and the overload that follows takes the reverse order. Each
  /// is routed to its own numbered native entry point.
  /// </summary>
  public static bool setEnableCollisions(Assembly assembly, Geometry geo, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_6(Assembly.getCPtr(assembly), Geometry.getCPtr(geo), enable);
  }

  public static bool setEnableCollisions(Geometry geo, Assembly assembly, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableCollisions__SWIG_7(Geometry.getCPtr(geo), Assembly.getCPtr(assembly), enable);
  }

  /// <summary>
  /// Applies one enable flag to a single body's geometries in one native call rather than one call
  /// per geometry. The native bool is returned, and no pending-exception check follows.
  /// </summary>
  public static bool setEnableGeometries(RigidBody body, bool enable) {
    return ixdedorUtilSWIGPINVOKE.setEnableGeometries(RigidBody.getCPtr(body), enable);
  }

  /// <summary>
  /// Fills the caller's GeometryPtrVector from an assembly. Only the vector's handle is passed, so
  /// results land in the caller's existing object rather than in a new one, and the vector must
  /// exist before the call.
  /// </summary>
  public static bool extractGeometries(GeometryPtrVector geometries, Assembly assembly) {
    bool ret = ixdedorUtilSWIGPINVOKE.extractGeometries__SWIG_0(GeometryPtrVector.getCPtr(geometries), Assembly.getCPtr(assembly));
    // Checked after the call and before returning, so a caller never receives ret from a call that
    // recorded a native exception; the recorded exception is thrown instead.
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts geometries from a single body. The three extractGeometries overloads differ only in
  /// the source type and in the native entry point they call.
  /// </summary>
  public static bool extractGeometries(GeometryPtrVector geometries, RigidBody body) {
    bool ret = ixdedorUtilSWIGPINVOKE.extractGeometries__SWIG_1(GeometryPtrVector.getCPtr(geometries), RigidBody.getCPtr(body));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a native vector of rigid-body pointers from an assembly. The vector has no friendlier
  /// proxy type here, so callers must hold the SWIGTYPE wrapper and pass it in already created.
  /// </summary>
  public static bool extractRigidBodies(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t bodies, Assembly assembly) {
    bool ret = ixdedorUtilSWIGPINVOKE.extractRigidBodies(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t.getCPtr(bodies), Assembly.getCPtr(assembly));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collects constraints from a dynamics system into the given native pointer vector, then
  /// rethrows any exception the native call recorded before returning its bool.
  /// </summary>
  public static bool extractConstraints(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t vec, DynamicsSystem system) {
    bool ret = ixdedorUtilSWIGPINVOKE.extractConstraints(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__Constraint_p_t.getCPtr(vec), DynamicsSystem.getCPtr(system));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Space variant of geometry extraction: same output vector type, same pending-exception
  /// handling, separate native entry point.
  /// </summary>
  public static bool extractGeometries(GeometryPtrVector vec, Space space) {
    bool ret = ixdedorUtilSWIGPINVOKE.extractGeometries__SWIG_2(GeometryPtrVector.getCPtr(vec), Space.getCPtr(space));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns a material to a body through one native call. The result is the native bool, with no
  /// pending-exception check afterwards.
  /// </summary>
  public static bool setBodyMaterial(RigidBody body, Material material) {
    return ixdedorUtilSWIGPINVOKE.setBodyMaterial(RigidBody.getCPtr(body), Material.getCPtr(material));
  }

  /// <summary>
  /// The enum is cast to int because the native entry point takes the raw numeric value, so the C#
  /// enum values must stay in step with the native ones. The mode is applied across the vector in a
  /// single call, then any recorded exception is rethrown; nothing is returned.
  /// </summary>
  public static void setMotionControl(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t bodies, RigidBody.MotionControl motionControl) {
    ixdedorUtilSWIGPINVOKE.setMotionControl(SWIGTYPE_p_ixdedor__VectorPODT_ixdedor__RigidBody_p_t.getCPtr(bodies), (int)motionControl);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes parent and child handles in that order, so reversing the arguments hands the roles to
  /// the native routine the other way round. Nothing is returned, and no exception check follows.
  /// </summary>
  public static void addParentVelocity(RigidBody parentBody, RigidBody body) {
    ixdedorUtilSWIGPINVOKE.addParentVelocity(RigidBody.getCPtr(parentBody), RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Passes the numeric group id to the native side unchanged as a uint, with no range check and no
  /// result returned.
  /// </summary>
  public static void addGroup(RigidBody body, uint id) {
    ixdedorUtilSWIGPINVOKE.addGroup(RigidBody.getCPtr(body), id);
  }

  /// <summary>
  /// Counterpart of addGroup, taking the same body and id arguments and likewise returning nothing.
  /// </summary>
  public static void removeGroup(RigidBody body, uint id) {
    ixdedorUtilSWIGPINVOKE.removeGroup(RigidBody.getCPtr(body), id);
  }

  /// <summary>
  /// Vec3 arguments are passed by value rather than as handles, and the AffineMatrix4x4 result
  /// comes back by value. No proxy, pool or ownership flag is involved here.
  /// </summary>
  public static AffineMatrix4x4 calculateCylinderTransform(Vec3 startPoint, Vec3 endPoint) {
    return ixdedorUtilSWIGPINVOKE.calculateCylinderTransform(startPoint, endPoint);
  }

  /// <summary>
  /// Fills the caller's vertex and index vectors from the mesh, then returns the native uint after
  /// the pending-exception check. Both output vectors must exist before the call, since only their
  /// handles are passed.
  /// </summary>
  public static uint getMeshData(Mesh mesh, Vec3Vector vertices, UInt32Vector indices) {
    uint ret = ixdedorUtilSWIGPINVOKE.getMeshData(Mesh.getCPtr(mesh), Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the manager's contact materials into the given pointer vector. It returns whatever uint
  /// the native call reports, unless an exception was recorded, in which case it throws.
  /// </summary>
  public static uint getContactMaterialVector(MaterialManager mgr, ContactMaterialPtrVector contactMaterials) {
    uint ret = ixdedorUtilSWIGPINVOKE.getContactMaterialVector(MaterialManager.getCPtr(mgr), ContactMaterialPtrVector.getCPtr(contactMaterials));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getContactMaterialVector, but for plain materials and a MaterialPtrVector
  /// output.
  /// </summary>
  public static uint getMaterialVector(MaterialManager mgr, MaterialPtrVector materials) {
    uint ret = ixdedorUtilSWIGPINVOKE.getMaterialVector(MaterialManager.getCPtr(mgr), MaterialPtrVector.getCPtr(materials));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a Vec3 by value along with two body handles and returns a new Vec3. The order is the
  /// vector first, then fromBody, then toBody.
  /// </summary>
  public static Vec3 transformVectorFromTo(Vec3 vec, RigidBody fromBody, RigidBody toBody) {
    return ixdedorUtilSWIGPINVOKE.transformVectorFromTo(vec, RigidBody.getCPtr(fromBody), RigidBody.getCPtr(toBody));
  }

  /// <summary>
  /// Point counterpart of transformVectorFromTo with the same argument order. A separate native
  /// entry point receives the value.
  /// </summary>
  public static Vec3 transformPointFromTo(Vec3 point, RigidBody fromBody, RigidBody toBody) {
    return ixdedorUtilSWIGPINVOKE.transformPointFromTo(point, RigidBody.getCPtr(fromBody), RigidBody.getCPtr(toBody));
  }

  /// <summary>
  /// Passes the parent transform by value and wireOptions as a raw uint. No pending-exception check
  /// follows, so only the uint result comes back.
  /// </summary>
  public static uint jumpRequest(Assembly collection, RigidBody parentBody, AffineMatrix4x4 parentBodyWorldTransform, uint wireOptions) {
    return ixdedorUtilSWIGPINVOKE.jumpRequest__SWIG_0(Assembly.getCPtr(collection), RigidBody.getCPtr(parentBody), parentBodyWorldTransform, wireOptions);
  }

  /// <summary>
  /// Overload without wireOptions. It is routed to a separate native entry point instead of
  /// supplying a managed default value.
  /// </summary>
  public static uint jumpRequest(Assembly collection, RigidBody parentBody, AffineMatrix4x4 parentBodyWorldTransform) {
    return ixdedorUtilSWIGPINVOKE.jumpRequest__SWIG_1(Assembly.getCPtr(collection), RigidBody.getCPtr(parentBody), parentBodyWorldTransform);
  }

  /// <summary>
  /// Converts the filename to UTF-8 bytes before the call, so non-ASCII paths reach the native side
  /// as UTF-8. Convexes are added to the caller's ConvexVector. The shorter overloads drop
  /// translation, then transformation, then builder, and each maps to its own entry point.
  /// </summary>
  public static bool createCdFromWavefrontOBJ(string filename, ConvexVector results, ConvexBuilder builder, Matrix3x3 transformation, Vec3 translation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJ__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the translation. Whatever the native side uses in its place is decided there, not here.
  /// </summary>
  public static bool createCdFromWavefrontOBJ(string filename, ConvexVector results, ConvexBuilder builder, Matrix3x3 transformation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJ__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the translation and the transformation matrix, keeping the caller's builder.
  /// </summary>
  public static bool createCdFromWavefrontOBJ(string filename, ConvexVector results, ConvexBuilder builder) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJ__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename and output vector only. The returned bool and any rethrown exception are the only
  /// signals of the outcome.
  /// </summary>
  public static bool createCdFromWavefrontOBJ(string filename, ConvexVector results) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJ__SWIG_3(ixdedorSWIG.StringToUtf8Bytes(filename), ConvexVector.getCPtr(results));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same decomposition path as the OBJ loader, but is fed from in-memory vertex and
  /// index vectors passed by handle. The output still goes into the caller's ConvexVector.
  /// </summary>
  public static bool createCdFromData(Vec3Vector vertices, UInt32Vector indices, ConvexVector results, ConvexBuilder builder, Matrix3x3 transformation, Vec3 translation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromData__SWIG_0(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the translation but keeps the transformation and builder.
  /// </summary>
  public static bool createCdFromData(Vec3Vector vertices, UInt32Vector indices, ConvexVector results, ConvexBuilder builder, Matrix3x3 transformation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromData__SWIG_1(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps the builder but omits both the transformation and the translation.
  /// </summary>
  public static bool createCdFromData(Vec3Vector vertices, UInt32Vector indices, ConvexVector results, ConvexBuilder builder) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromData__SWIG_2(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ConvexVector.getCPtr(results), ConvexBuilder.getCPtr(builder));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest in-memory form: vertices, indices and the output vector only.
  /// </summary>
  public static bool createCdFromData(Vec3Vector vertices, UInt32Vector indices, ConvexVector results) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromData__SWIG_3(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ConvexVector.getCPtr(results));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one convex from vertices alone. The pending check runs before the pointer is wrapped,
  /// so a recorded exception is thrown before the pool is touched.
  /// </summary>
  public static Convex createFromVerticesOnly(Vec3Vector vertices, Matrix3x3 transformation, Vec3 translation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromVerticesOnly__SWIG_0(Vec3Vector.getCPtr(vertices), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    // A zero pointer is how the native call signals that no object was made. The method then
    // returns null rather than a proxy around a zero handle, so callers must check the result.
    if (cPtr != global::System.IntPtr.Zero) {
      // GetItem reuses a pooled proxy, and ReconfigurePooledObject rebinds it to cPtr with false
      // as its second argument. The same managed instance may therefore have served an earlier
      // native object, so callers should not rely on reference identity across calls.
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same flow without the translation: check for a pending exception, then null for zero,
  /// otherwise a pooled Convex.
  /// </summary>
  public static Convex createFromVerticesOnly(Vec3Vector vertices, Matrix3x3 transformation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromVerticesOnly__SWIG_1(Vec3Vector.getCPtr(vertices), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vertices only. The null-or-pooled result handling matches the longer overloads.
  /// </summary>
  public static Convex createFromVerticesOnly(Vec3Vector vertices) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromVerticesOnly__SWIG_2(Vec3Vector.getCPtr(vertices));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Decomposes an OBJ file with a concavity value passed through as a double. Unlike
  /// createCdFromWavefrontOBJ, it takes no ConvexBuilder argument, and results go into the caller's
  /// ConvexVector.
  /// </summary>
  public static bool createCdFromWavefrontOBJUsingHACD(string filename, double concavity, ConvexVector results, Matrix3x3 transformation, Vec3 translation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJUsingHACD__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), concavity, ConvexVector.getCPtr(results), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the translation and forwards to its own entry point.
  /// </summary>
  public static bool createCdFromWavefrontOBJUsingHACD(string filename, double concavity, ConvexVector results, Matrix3x3 transformation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJUsingHACD__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), concavity, ConvexVector.getCPtr(results), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename, concavity and output only. The filename is still converted to UTF-8.
  /// </summary>
  public static bool createCdFromWavefrontOBJUsingHACD(string filename, double concavity, ConvexVector results) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromWavefrontOBJUsingHACD__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename), concavity, ConvexVector.getCPtr(results));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-memory variant. Concavity sits between the index vector and the results, so its argument
  /// order differs from createCdFromData.
  /// </summary>
  public static bool createCdFromDataUsingHACD(Vec3Vector vertices, UInt32Vector indices, double concavity, ConvexVector results, Matrix3x3 transformation, Vec3 translation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromDataUsingHACD__SWIG_0(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), concavity, ConvexVector.getCPtr(results), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the translation.
  /// </summary>
  public static bool createCdFromDataUsingHACD(Vec3Vector vertices, UInt32Vector indices, double concavity, ConvexVector results, Matrix3x3 transformation) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromDataUsingHACD__SWIG_1(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), concavity, ConvexVector.getCPtr(results), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the transformation and the translation.
  /// </summary>
  public static bool createCdFromDataUsingHACD(Vec3Vector vertices, UInt32Vector indices, double concavity, ConvexVector results) {
    bool ret = ixdedorUtilSWIGPINVOKE.createCdFromDataUsingHACD__SWIG_2(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), concavity, ConvexVector.getCPtr(results));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps indexed data as a single Convex, with sourceName UTF-8 encoded like the filenames. A
  /// zero pointer yields null; otherwise a pooled proxy is rebound, as in createFromVerticesOnly.
  /// </summary>
  public static Convex createFromConvexData(Vec3Vector vertices, UInt32Vector indices, string sourceName, Matrix3x3 transformation, Vec3 translation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexData__SWIG_0(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ixdedorSWIG.StringToUtf8Bytes(sourceName), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same as above without the translation.
  /// </summary>
  public static Convex createFromConvexData(Vec3Vector vertices, UInt32Vector indices, string sourceName, Matrix3x3 transformation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexData__SWIG_1(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ixdedorSWIG.StringToUtf8Bytes(sourceName), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Keeps sourceName but drops both the transformation and the translation.
  /// </summary>
  public static Convex createFromConvexData(Vec3Vector vertices, UInt32Vector indices, string sourceName) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexData__SWIG_2(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), ixdedorSWIG.StringToUtf8Bytes(sourceName));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vertices and indices only, with no sourceName string converted or passed.
  /// </summary>
  public static Convex createFromConvexData(Vec3Vector vertices, UInt32Vector indices) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexData__SWIG_3(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Loads one Convex from an OBJ file with the given transformation and translation. It throws on
  /// a recorded exception and returns null on a zero pointer.
  /// </summary>
  public static Convex createFromConvexWavefrontOBJ(string filename, Matrix3x3 transformation, Vec3 translation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexWavefrontOBJ__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the translation.
  /// </summary>
  public static Convex createFromConvexWavefrontOBJ(string filename, Matrix3x3 transformation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexWavefrontOBJ__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename only. The result handling is unchanged: throw, null or pooled proxy.
  /// </summary>
  public static Convex createFromConvexWavefrontOBJ(string filename) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexWavefrontOBJ__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Takes a generic file path rather than an OBJ-specific one; which formats are read is decided
  /// natively. Results are returned the same way as the other Convex factories.
  /// </summary>
  public static Convex createFromConvexFile(string filename, Matrix3x3 transformation, Vec3 translation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexFile__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(transformation), translation);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the translation.
  /// </summary>
  public static Convex createFromConvexFile(string filename, Matrix3x3 transformation) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexFile__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(transformation));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename only.
  /// </summary>
  public static Convex createFromConvexFile(string filename) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createFromConvexFile__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Writes the given convex to the named file and returns the native bool. If the native side
  /// recorded an exception, that is thrown instead of the result being returned.
  /// </summary>
  public static bool exportCdToWavefrontObj(Convex convex, string filename) {
    bool ret = ixdedorUtilSWIGPINVOKE.exportCdToWavefrontObj(Convex.getCPtr(convex), ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// trimeshOptions is passed unchanged as a uint, and the vertex matrix and translation go to the
  /// native loader. The Trimesh comes from Trimesh's own GetObjectPool, and the result is null when
  /// the native pointer is zero.
  /// </summary>
  public static Trimesh createTrimeshFromFile(string filename, uint trimeshOptions, Matrix3x3 vertexRotateAndScale, Vec3 vertexTranslate) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromFile__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the vertex translation.
  /// </summary>
  public static Trimesh createTrimeshFromFile(string filename, uint trimeshOptions, Matrix3x3 vertexRotateAndScale) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromFile__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits both the vertex matrix and the translation, keeping the options value.
  /// </summary>
  public static Trimesh createTrimeshFromFile(string filename, uint trimeshOptions) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromFile__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename only. Options and transforms are left to the native entry point.
  /// </summary>
  public static Trimesh createTrimeshFromFile(string filename) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromFile__SWIG_3(ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// OBJ-specific counterpart of createTrimeshFromFile, with the same parameters and the same
  /// null-or-pooled result.
  /// </summary>
  public static Trimesh createTrimeshFromWavefrontOBJ(string filename, uint trimeshOptions, Matrix3x3 vertexRotateAndScale, Vec3 vertexTranslate) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromWavefrontOBJ__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the vertex translation.
  /// </summary>
  public static Trimesh createTrimeshFromWavefrontOBJ(string filename, uint trimeshOptions, Matrix3x3 vertexRotateAndScale) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromWavefrontOBJ__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename and options only.
  /// </summary>
  public static Trimesh createTrimeshFromWavefrontOBJ(string filename, uint trimeshOptions) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromWavefrontOBJ__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename), trimeshOptions);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename only.
  /// </summary>
  public static Trimesh createTrimeshFromWavefrontOBJ(string filename) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromWavefrontOBJ__SWIG_3(ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// bottomMargin is passed as a double ahead of the options, so its position differs from the
  /// other trimesh loaders. The result handling matches theirs.
  /// </summary>
  public static Trimesh createTrimeshTerrainFromWavefrontOBJ(string filename, double bottomMargin, uint trimeshOptions, Matrix3x3 vertexRotateAndScale, Vec3 vertexTranslate) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshTerrainFromWavefrontOBJ__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the vertex translation.
  /// </summary>
  public static Trimesh createTrimeshTerrainFromWavefrontOBJ(string filename, double bottomMargin, uint trimeshOptions, Matrix3x3 vertexRotateAndScale) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshTerrainFromWavefrontOBJ__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions, Matrix3x3.getCPtr(vertexRotateAndScale));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Omits the vertex matrix and the translation.
  /// </summary>
  public static Trimesh createTrimeshTerrainFromWavefrontOBJ(string filename, double bottomMargin, uint trimeshOptions) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshTerrainFromWavefrontOBJ__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename), bottomMargin, trimeshOptions);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Filename and bottomMargin only.
  /// </summary>
  public static Trimesh createTrimeshTerrainFromWavefrontOBJ(string filename, double bottomMargin) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshTerrainFromWavefrontOBJ__SWIG_3(ixdedorSWIG.StringToUtf8Bytes(filename), bottomMargin);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Converts a height field into a trimesh. No pending-exception check follows this call; a zero
  /// pointer gives null and any other pointer a pooled proxy.
  /// </summary>
  public static Trimesh createTrimeshFromHeightField(HeightField heightField) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createTrimeshFromHeightField(HeightField.getCPtr(heightField));
    Trimesh ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Exports a trimesh to the named file and returns the native bool. A recorded exception is
  /// thrown before that value is returned.
  /// </summary>
  public static bool exportTmToWavefrontObj(Trimesh trimesh, string filename) {
    bool ret = ixdedorUtilSWIGPINVOKE.exportTmToWavefrontObj(Trimesh.getCPtr(trimesh), ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the Convex and Trimesh factories, RenderData is made with new rather than taken from a
  /// pool. It is made before the pending check, so when an exception was recorded, a wrapper may
  /// already exist and is simply dropped as the exception propagates.
  /// </summary>
  public static RenderData createRenderDataFromWavefrontOBJ(string filename, Matrix3x3 vertexRotateAndScale, Vec3 vertexTranslate) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createRenderDataFromWavefrontOBJ__SWIG_0(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(vertexRotateAndScale), vertexTranslate);
    // The ternary keeps a zero pointer as null; any other pointer gets a fresh RenderData
    // constructed with false as its second argument.
    RenderData ret = (cPtr == global::System.IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the vertex translation, with the same construct-then-check order.
  /// </summary>
  public static RenderData createRenderDataFromWavefrontOBJ(string filename, Matrix3x3 vertexRotateAndScale) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createRenderDataFromWavefrontOBJ__SWIG_1(ixdedorSWIG.StringToUtf8Bytes(filename), Matrix3x3.getCPtr(vertexRotateAndScale));
    RenderData ret = (cPtr == global::System.IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filename only; a zero pointer still comes back as null.
  /// </summary>
  public static RenderData createRenderDataFromWavefrontOBJ(string filename) {
    global::System.IntPtr cPtr = ixdedorUtilSWIGPINVOKE.createRenderDataFromWavefrontOBJ__SWIG_2(ixdedorSWIG.StringToUtf8Bytes(filename));
    RenderData ret = (cPtr == global::System.IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps a native helper that builds vertex lists and convex collision shapes for primitives such
 * as half spheres, circles, capsules, cylinders, spheres, boxes and arbitrary shapes. Each static
 * method hands its arguments to ixdedorUtilSWIGPINVOKE. Methods that return a result wrap the
 * native pointer in a Vec3Vector or ConvexRef that owns it. The three methods that take a caller's
 * Vec3Vector return nothing and rethrow any pending native error. An instance only holds a native
 * handle and an ownership flag, and Dispose or the finalizer releases the native object at most
 * once.
 */
namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class PrimitiveMeshGenerator : global::ixdedor.CSBase, System.IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for
  /// as long as a native call that received the handle is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for freeing the native object; Dispose clears it before
  /// releasing, so the release runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn false when something else frees it,
  /// otherwise Dispose or the finalizer will free it.
  /// </summary>
  public PrimitiveMeshGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PrimitiveMeshGenerator obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // C# side dereferencing null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle and leaves swigCMemOwn as it was, so the caller must keep the
  /// ownership flag consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer passes false but still frees the native object if the wrapper was never disposed
  /// explicitly.
  /// </summary>
  ~PrimitiveMeshGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose stops the GC from attempting the same
    // release again later.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper makes the ownership check-and-clear atomic, so an explicit Dispose
    // racing another Dispose call cannot free the native object twice.
    lock(this) {
      // When isReferencedClass() reports true, the native object is released by dropping a
      // reference through unreference() rather than being deleted outright.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before the release call, so a repeated Dispose finds nothing left
          // to free.
          swigCMemOwn = false;
          try
          {
            this.unreference();
          }
          catch (global::System.AccessViolationException)
          {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced objects are destroyed directly through delete_PrimitiveMeshGenerator.
          ixdedorUtilSWIGPINVOKE.delete_PrimitiveMeshGenerator(swigCPtr);
        }
      }
    }
  }

  public static void createHalfSphereVertices(ulong numSegments, ulong numRows, double radius, bool top, double yOffset, global::ixdedor.Vec3Vector vertices) {
    // The caller's vector is passed by its native handle and nothing is returned, so the native
    // code works on that vector directly; a null vector becomes a zero handle.
    ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHalfSphereVertices(numSegments, numRows, radius, top, yOffset, global::ixdedor.Vec3Vector.getCPtr(vertices));
    // A native-side error is recorded as pending during the call and rethrown here as a managed
    // exception once control is back in C#.
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void createCylinderCapVertices(ulong numSegments, double radius, double height, global::ixdedor.Vec3Vector vertices) {
    // Same pattern as createHalfSphereVertices: the caller's vector goes in by handle and any
    // pending native error is rethrown afterwards.
    ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderCapVertices(numSegments, radius, height, global::ixdedor.Vec3Vector.getCPtr(vertices));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void createCircleVertices(ulong numSegments, double radius, double yOffset, bool top, global::ixdedor.Vec3Vector vertices) {
    // The caller's vector goes in by handle here too; argument order differs from
    // createHalfSphereVertices, with yOffset before top.
    ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCircleVertices(numSegments, radius, yOffset, top, global::ixdedor.Vec3Vector.getCPtr(vertices));
    if (ixdedorUtilSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static global::ixdedor.Vec3Vector createCapsuleVertices(double radius, double height, double resolution) {
    // The true flag makes the returned Vec3Vector own the native vector, so it is freed when that
    // wrapper is disposed or finalized.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsuleVertices__SWIG_0(radius, height, resolution), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createCapsuleVertices(double radius, double height) {
    // The overload without resolution calls a separate native entry point, so the native side
    // supplies that value.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsuleVertices__SWIG_1(radius, height), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createCapsule(double radius, double height, double resolution) {
    // The returned ConvexRef owns its native object (ownership true), just like the vertex
    // results.
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsule__SWIG_0(radius, height, resolution), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createCapsule(double radius, double height) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsule__SWIG_1(radius, height), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createCylinderVertices(double radius, double height, double resolution) {
    // Owned result, like the capsule vertices; the two-argument overload below leaves resolution
    // to the native side.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderVertices__SWIG_0(radius, height, resolution), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createCylinderVertices(double radius, double height) {
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderVertices__SWIG_1(radius, height), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createCylinder(double radius, double height, double resolution) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinder__SWIG_0(radius, height, resolution), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createCylinder(double radius, double height) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinder__SWIG_1(radius, height), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createSphereVertices(double radius, double resolution) {
    // Sphere vertices are returned as an owned Vec3Vector; the one-argument overload omits
    // resolution.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereVertices__SWIG_0(radius, resolution), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createSphereVertices(double radius) {
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereVertices__SWIG_1(radius), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createSphere(double radius, double resolution) {
    // Returns an owned ConvexRef, with optional resolution as for capsules and cylinders.
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphere__SWIG_0(radius, resolution), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createSphere(double radius) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphere__SWIG_1(radius), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createBoxVertices(global::ixdedor.Vec3 halfExtents) {
    // halfExtents is passed by value as a Vec3, not through a handle; there is no resolution
    // parameter for boxes.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createBoxVertices(halfExtents), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createBox(global::ixdedor.Vec3 halfExtents) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createBox(halfExtents), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createConvex(global::ixdedorCollide.Shape shape, double resolution) {
    // A null shape reaches native code as a zero handle through Shape.getCPtr; the result is an
    // owned ConvexRef.
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvex__SWIG_0(global::ixdedorCollide.Shape.getCPtr(shape), resolution), true);
    return ret;
  }

  public static global::ixdedorCollide.ConvexRef createConvex(global::ixdedorCollide.Shape shape) {
    global::ixdedorCollide.ConvexRef ret = new global::ixdedorCollide.ConvexRef(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvex__SWIG_1(global::ixdedorCollide.Shape.getCPtr(shape)), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createConvexVertices(global::ixdedorCollide.Shape shape, double resolution) {
    // Same inputs as createConvex, but the result is an owned list of vertices instead of a
    // collision shape.
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvexVertices__SWIG_0(global::ixdedorCollide.Shape.getCPtr(shape), resolution), true);
    return ret;
  }

  public static global::ixdedor.Vec3Vector createConvexVertices(global::ixdedorCollide.Shape shape) {
    global::ixdedor.Vec3Vector ret = new global::ixdedor.Vec3Vector(ixdedorUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvexVertices__SWIG_1(global::ixdedorCollide.Shape.getCPtr(shape)), true);
    return ret;
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership, so this wrapper's Dispose ends in
  /// delete_PrimitiveMeshGenerator.
  /// </summary>
  public PrimitiveMeshGenerator() : this(ixdedorUtilSWIGPINVOKE.new_PrimitiveMeshGenerator(), true) {
  }

}

}

/*
 * Wraps a native builder that takes a mesh, given either as vertices with triangle indices or
 * through a MeshReader, and exposes the convex shapes it holds. Settings for maximum vertices,
 * depth, concavity percent, volume percent and skin width are written and read through paired
 * native calls. Each setter also has a no-argument overload that calls its own native entry. After
 * build, the shapes can be read back as a whole vector, fetched by index, or counted. Dispose
 * follows the same ownership rules as the other wrappers.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class ConvexBuilder : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer, and swigCPtr is the pointer passed to every ConvexBuilder
  /// native call.
  /// </summary>
  public ConvexBuilder(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.ConvexBuilder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConvexBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.ConvexBuilder_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Clearing swigCMemOwn first makes a second Dispose skip the release.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the new native builder, so Dispose releases it through unreference.
  /// </summary>
  public ConvexBuilder() : this(ixdedorCollideSWIGPINVOKE.new_ConvexBuilder(), true) {
  }

  /// <summary>
  /// Returns the native result. A native error raised during the call is rethrown here as a managed
  /// exception, so ret is not returned in that case.
  /// </summary>
  public uint build(ixdedor.Vec3Vector vertices, ixdedor.UInt32Vector indices, uint numTriangles) {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_build__SWIG_0(swigCPtr, ixdedor.Vec3Vector.getCPtr(vertices), ixdedor.UInt32Vector.getCPtr(indices), numTriangles);
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the vertex overload, this one does not check for a pending native exception after the
  /// call.
  /// </summary>
  public uint build(ixdedorIO.MeshReader reader) {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_build__SWIG_1(swigCPtr, ixdedorIO.MeshReader.getCPtr(reader));
    return ret;
  }

  public ConvexVector getConvexShapes() {
    // The vector wrapper is created without ownership, so disposing it does not release the
    // builder's native shape list.
    ConvexVector ret = new ConvexVector(ixdedorCollideSWIGPINVOKE.ConvexBuilder_getConvexShapes(swigCPtr), false);
    return ret;
  }

  public ConvexRef getShape(uint i) {
    // Each call creates a new ConvexRef, and that ConvexRef is marked as owner of its native
    // pointer.
    ConvexRef ret = new ConvexRef(ixdedorCollideSWIGPINVOKE.ConvexBuilder_getShape(swigCPtr, i), true);
    return ret;
  }

  public uint getNumShapes() {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getNumShapes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The no-argument overload below calls a separate native entry instead of passing a value. The
  /// same pairing holds for depth, concavity, volume and skin width.
  /// </summary>
  public void setMaxVertices(uint n) {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setMaxVertices__SWIG_0(swigCPtr, n);
  }

  public void setMaxVertices() {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setMaxVertices__SWIG_1(swigCPtr);
  }

  public uint getMaxVertices() {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getMaxVertices(swigCPtr);
    return ret;
  }

  public void setDepth(uint depth) {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setDepth__SWIG_0(swigCPtr, depth);
  }

  public void setDepth() {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setDepth__SWIG_1(swigCPtr);
  }

  public uint getDepth() {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getDepth(swigCPtr);
    return ret;
  }

  public void setConcavityPercent(uint concPercent) {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setConcavityPercent__SWIG_0(swigCPtr, concPercent);
  }

  public void setConcavityPercent() {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setConcavityPercent__SWIG_1(swigCPtr);
  }

  public uint getConcavityPercent() {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getConcavityPercent(swigCPtr);
    return ret;
  }

  public void setVolumePercent(uint volumePercent) {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setVolumePercent__SWIG_0(swigCPtr, volumePercent);
  }

  public void setVolumePercent() {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setVolumePercent__SWIG_1(swigCPtr);
  }

  public uint getVolumePercent() {
    uint ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getVolumePercent(swigCPtr);
    return ret;
  }

  public void setSkinWidth(double swidth) {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setSkinWidth__SWIG_0(swigCPtr, swidth);
  }

  public void setSkinWidth() {
    ixdedorCollideSWIGPINVOKE.ConvexBuilder_setSkinWidth__SWIG_1(swigCPtr);
  }

  public double getSkinWidth() {
    double ret = ixdedorCollideSWIGPINVOKE.ConvexBuilder_getSkinWidth(swigCPtr);
    return ret;
  }

}

}

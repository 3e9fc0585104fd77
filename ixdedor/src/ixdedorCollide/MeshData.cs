/*
 * Wraps native mesh storage derived from ixdedor.Referenced. It exposes the vertex list, the index
 * list, the triangle count and a bound. The vector and bound accessors wrap native pointers with
 * the ownership flag false, so the returned objects do not take ownership of the mesh's data.
 */
namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class MeshData : ixdedor.Referenced {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer that this class's own
  /// calls use.
  /// </summary>
  public MeshData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.MeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.MeshData_SWIGUpcast(cPtr) );
  }
  /// <summary>
  /// A referenced instance is released through unreference, with swigCMemOwn cleared first. An
  /// owning instance that is not referenced throws MethodAccessException instead of being deleted,
  /// which skips base.Dispose on that path.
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

  public MeshData() : this(ixdedorCollideSWIGPINVOKE.new_MeshData(), true) {
  }

  public ixdedor.Vec3Vector getVertices() {
    return new ixdedor.Vec3Vector(ixdedorCollideSWIGPINVOKE.MeshData_getVertices__SWIG_0(swigCPtr), false);
  }

  public ixdedor.UInt32Vector getIndices() {
    return new ixdedor.UInt32Vector(ixdedorCollideSWIGPINVOKE.MeshData_getIndices__SWIG_0(swigCPtr), false);
  }

  public uint getNumTriangles() {
    return ixdedorCollideSWIGPINVOKE.MeshData_getNumTriangles(swigCPtr);
  }

  public BoundingAABB getBound() {
    return new BoundingAABB(ixdedorCollideSWIGPINVOKE.MeshData_getBound(swigCPtr), false);
  }

}

}

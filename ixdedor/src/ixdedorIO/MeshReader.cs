/*
 * Base wrapper for a native mesh reader. readFile or readString loads mesh data, then getVertices,
 * getIndices, getNormals and getNumTriangles return what the native reader holds. Both read
 * methods are virtual, so a MeshReaderOBJ held as a MeshReader runs its own native entry points.
 * File names and mesh text go out as UTF-8 bytes.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class MeshReader : ixdedor.Referenced {
  private HandleRef swigCPtr;

  public MeshReader(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorIOSWIGPINVOKE.MeshReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorIOSWIGPINVOKE.MeshReader_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned reader that is not reference counted has no callable destructor from here.
          // Dispose therefore clears ownership and throws MethodAccessException.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public MeshReader()
    : this(ixdedorIOSWIGPINVOKE.new_MeshReader(), true) {
  }

  public virtual uint readFile(string filename) {
    uint ret = ixdedorIOSWIGPINVOKE.MeshReader_readFile(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint readString(string mesh, FileExtension.FileType fet) {
    // fet is sent as its int value, for example FileExtension.FileType.OBJ as 1.
    uint ret = ixdedorIOSWIGPINVOKE.MeshReader_readString(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(mesh), (int)fet);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Vec3Vector getVertices() {
    // The vector wrapper is created with ownership false, so disposing it does not free the native
    // data.
    ixdedor.Vec3Vector ret = new ixdedor.Vec3Vector(ixdedorIOSWIGPINVOKE.MeshReader_getVertices(swigCPtr), false);
    return ret;
  }

  public ixdedor.UInt32Vector getIndices() {
    ixdedor.UInt32Vector ret = new ixdedor.UInt32Vector(ixdedorIOSWIGPINVOKE.MeshReader_getIndices(swigCPtr), false);
    return ret;
  }

  public ixdedor.Vec3Vector getNormals() {
    ixdedor.Vec3Vector ret = new ixdedor.Vec3Vector(ixdedorIOSWIGPINVOKE.MeshReader_getNormals(swigCPtr), false);
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = ixdedorIOSWIGPINVOKE.MeshReader_getNumTriangles(swigCPtr);
    return ret;
  }

}

}

/*
 * Specializes MeshReader for native OBJ reading. It overrides readFile and the two-argument
 * readString with OBJ entry points, and adds a readString that takes only the mesh text. It keeps
 * its own handle to the derived native object, while MeshReader receives the pointer converted by
 * MeshReaderOBJ_SWIGUpcast, so both layers act on one object.
 */
namespace ixdedorIO {

using System;
using System.Runtime.InteropServices;

public class MeshReaderOBJ : MeshReader {
  private HandleRef swigCPtr;

  public MeshReaderOBJ(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorIOSWIGPINVOKE.MeshReaderOBJ_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshReaderOBJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together; updating only one would leave this class and MeshReader
  /// addressing different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorIOSWIGPINVOKE.MeshReaderOBJ_SWIGUpcast(cPtr));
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public MeshReaderOBJ()
    : this(ixdedorIOSWIGPINVOKE.new_MeshReaderOBJ(), true) {
  }

  public override uint readFile(string filename) {
    uint ret = ixdedorIOSWIGPINVOKE.MeshReaderOBJ_readFile(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This form calls its own native entry point and passes no file type.
  /// </summary>
  public uint readString(string mesh) {
    uint ret = ixdedorIOSWIGPINVOKE.MeshReaderOBJ_readString__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(mesh));
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base method, so a call through a MeshReader reference still reaches
  /// MeshReaderOBJ_readString__SWIG_1_0.
  /// </summary>
  public override uint readString(string mesh, FileExtension.FileType fet) {
    uint ret = ixdedorIOSWIGPINVOKE.MeshReaderOBJ_readString__SWIG_1_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(mesh), (int)fet);
    if (ixdedorIOSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native texture as a subclass of ixdedor.Referenced, keeping its own pointer while the
 * base class gets the upcast one. Disposal clears ownership at this level, then lets the base run
 * its own disposal.
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class Texture2D : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base must receive the pointer converted by the native upcast, not the raw one.
  /// </summary>
  public Texture2D(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorOSGSWIGPINVOKE.Texture2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Texture2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()){
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      }else{
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

}

}

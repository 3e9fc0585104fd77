/*
 * Wraps a native height-map generator base that stores the grid width and height. Derived
 * generators, such as the Gaussian one, pass their upcast pointers here. Every accessor forwards
 * to a native call on the stored pointer. Because the class derives from ixdedor.Referenced,
 * disposal goes through the native reference count.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class HeightMapGenerator : ixdedor.Referenced {
  /// <summary>
  /// Pointer as this type, separate from the one kept by ixdedor.Referenced.
  /// </summary>
  internal new HandleRef swigCPtr;

  public HeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.HeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HeightMapGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.HeightMapGenerator_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Uses the same release rule as its subclasses, then calls the base Dispose. A non-referenced
  /// owner throws instead of freeing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public HeightMapGenerator() : this(ixdedorModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_0(), true) {
  }

  /// <summary>
  /// Both sizes are unsigned, so negative dimensions cannot be passed.
  /// </summary>
  public HeightMapGenerator(uint width, uint height) : this(ixdedorModelSWIGPINVOKE.new_HeightMapGenerator__SWIG_1(width, height), true) {
  }

  public uint getWidth() {
    return ixdedorModelSWIGPINVOKE.HeightMapGenerator_getWidth(swigCPtr);
  }

  public void setWidth(uint width) {
    ixdedorModelSWIGPINVOKE.HeightMapGenerator_setWidth(swigCPtr, width);
  }

  public uint getHeight() {
    return ixdedorModelSWIGPINVOKE.HeightMapGenerator_getHeight(swigCPtr);
  }

  /// <summary>
  /// Forwards the new height to the native generator, and getHeight reads it back.
  /// </summary>
  public void setHeigth(uint height) {
    ixdedorModelSWIGPINVOKE.HeightMapGenerator_setHeigth(swigCPtr, height);
  }

}

}

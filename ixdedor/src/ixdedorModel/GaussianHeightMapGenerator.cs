/*
 * Wraps a native Gaussian height-map generator so managed code can configure it and produce a grid
 * of heights. The wrapper keeps a HandleRef to the native object and passes it to the matching
 * ixdedorModelSWIGPINVOKE entry point. The base HeightMapGenerator holds the upcast pointer, so
 * the width and height set there act on the same native object. A caller sets the settings and a
 * seed, then calls generateHeightData, which returns a new RealMatrix.
 */
namespace ixdedorModel
{

using System;
using System.Runtime.InteropServices;

public class GaussianHeightMapGenerator : HeightMapGenerator {
  /// <summary>
  /// Pointer to the native object as this derived type. It hides the base field, which holds the
  /// upcast pointer used for base-class calls.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cPtr is upcast before it reaches the base, because base calls expect a pointer to the base
  /// type. cMemoryOwn tells disposal whether to release the native object.
  /// </summary>
  public GaussianHeightMapGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GaussianHeightMapGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    base.ReconfigureSwigPointer( ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_SWIGUpcast( cPtr ) );
  }

  /// <summary>
  /// Under a lock, ownership is cleared before release, so a second Dispose does nothing. An access
  /// violation from unreference is swallowed. A non-referenced object that still owns memory
  /// throws, because its native destructor cannot be reached.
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

  public GaussianHeightMapGenerator() : this(ixdedorModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_0(), true) {
  }

  /// <summary>
  /// A null settings is passed as a zero pointer. Any native exception raised during construction
  /// is rethrown here.
  /// </summary>
  public GaussianHeightMapGenerator(uint width, uint height, GaussianFunctionSettings settings) : this(ixdedorModelSWIGPINVOKE.new_GaussianHeightMapGenerator__SWIG_1(width, height, GaussianFunctionSettings.getCPtr(settings)), true) {
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettings(GaussianFunctionSettings settings) {
    ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_setSettings(swigCPtr, GaussianFunctionSettings.getCPtr(settings));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GaussianFunctionSettings getSettings() {
    // Returns a new wrapper that owns its native object.
    return new GaussianFunctionSettings(ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_getSettings(swigCPtr), true);
  }

  public void setSeed(ulong seed) {
    ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_setSeed(swigCPtr, seed);
  }

  public RealMatrix generateHeightData() {
    // Each call returns a new RealMatrix that owns its native data.
    return new RealMatrix(ixdedorModelSWIGPINVOKE.GaussianHeightMapGenerator_generateHeightData(swigCPtr), true);
  }

}

}

/*
 * Wraps a native ScaleBoxFrictionModel as a FrictionModel. It keeps its own pointer and hands the
 * base the pointer from ScaleBoxFrictionModel_SWIGUpcast, and ReconfigureSwigPointer keeps both in
 * step. One constructor passes a FrictionModel.SolveType as int, and the other passes no
 * arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class ScaleBoxFrictionModel : FrictionModel {
  public ScaleBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ScaleBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScaleBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ScaleBoxFrictionModel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // If we get an AccessViolationException, we assume that unreference() fails because of
            // the native destructor has been called. Rethrows the exception if anything else occured.
          }
        }
      } else {
        // For an owned, non-referenced instance, ownership is cleared and MethodAccessException is
        // thrown from inside the lock, so base.Dispose below is skipped on this path.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// (int)solveType sends the enum's underlying value to the native constructor, and the new object
  /// is owned by this wrapper.
  /// </summary>
  public ScaleBoxFrictionModel(FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_ScaleBoxFrictionModel__SWIG_0((int)solveType), true) {
  }

  public ScaleBoxFrictionModel() : this(ixdedorSWIGPINVOKE.new_ScaleBoxFrictionModel__SWIG_1(), true) {
  }

  private HandleRef swigCPtr;

}

}

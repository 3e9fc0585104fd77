/*
 * Wraps a native friction model that sits under ScaleBoxFrictionModel, keeping its own handle
 * while the base chain receives the upcast pointer. Construction either picks a solve type or
 * leaves it to the native default. Disposal drops a reference, or, for an owned non-referenced
 * instance, throws because the native destructor is not public.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class IterativeProjectedConeFriction : ScaleBoxFrictionModel {
  private HandleRef swigCPtr;

  public IterativeProjectedConeFriction(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.IterativeProjectedConeFriction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(IterativeProjectedConeFriction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.IterativeProjectedConeFriction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as its int value, so the native side sees the same numbers as
  /// FrictionModel.SolveType.
  /// </summary>
  public IterativeProjectedConeFriction(FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_IterativeProjectedConeFriction__SWIG_0((int)solveType), true) {
  }

  public IterativeProjectedConeFriction() : this(ixdedorSWIGPINVOKE.new_IterativeProjectedConeFriction__SWIG_1(), true) {
  }

}

}

namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Public oriented scale-box model. It adds constructors only, and orientation accessors live in
/// the Impl base.
/// </summary>
public class OrientedScaleBoxFrictionModel : OrientedScaleBoxFrictionModelImpl {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the given pointer stays here for this class's calls.
  /// </summary>
  public OrientedScaleBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedScaleBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.OrientedScaleBoxFrictionModel_SWIGUpcast(cPtr));
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared first, so only one Dispose call ever unreferences the native
          // object.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The parent C++ object has most likely already been deleted,
            // this exception may be caused by SWIG/.Net Garbage Collector.
            // Normally (since the compiler doesn't feed us with trace-information)
            // writing something in the catch clause are most probably wrong
            // since this happens when the GC is invoked.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before throwing, so repeated Dispose calls do not throw again.
          swigCMemOwn = false;
          // Can't call Destructor on an instantiable abstract class.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public OrientedScaleBoxFrictionModel(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_OrientedScaleBoxFrictionModel__SWIG_0(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  /// <summary>
  /// This overload omits the solve type and takes the native default.
  /// </summary>
  public OrientedScaleBoxFrictionModel(Frame refFrame, Vec3 primaryDirection) : this(ixdedorSWIGPINVOKE.new_OrientedScaleBoxFrictionModel__SWIG_1(Frame.getCPtr(refFrame), primaryDirection), true) {
  }

}

}

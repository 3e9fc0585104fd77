namespace ixdedor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Public oriented cone friction model. It adds only constructors, and the frame and direction
/// accessors come from the Impl base.
/// </summary>
public class OrientedIterativeProjectedConeFrictionModel : OrientedIterativeProjectedConeFrictionModelImpl {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base receives the upcast pointer, and this class keeps the pointer it was given for its own
  /// calls.
  /// </summary>
  public OrientedIterativeProjectedConeFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OrientedIterativeProjectedConeFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.OrientedIterativeProjectedConeFrictionModel_SWIGUpcast(cPtr));
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is dropped before unreference, so two Dispose calls release the native
          // reference only once.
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
          // Flag cleared first: a second Dispose does not throw, but base.Dispose never runs for
          // this object.
          swigCMemOwn = false;
          // Can't call Destructor on an instantiable abstract class.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public OrientedIterativeProjectedConeFrictionModel(Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_OrientedIterativeProjectedConeFrictionModel__SWIG_0(Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  /// <summary>
  /// Solve type is left to the native default for this overload.
  /// </summary>
  public OrientedIterativeProjectedConeFrictionModel(Frame refFrame, Vec3 primaryDirection) : this(ixdedorSWIGPINVOKE.new_OrientedIterativeProjectedConeFrictionModel__SWIG_1(Frame.getCPtr(refFrame), primaryDirection), true) {
  }

}

}

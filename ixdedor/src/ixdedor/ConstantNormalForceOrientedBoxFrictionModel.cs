/*
 * Wraps a native friction model that is set up with a fixed normal force magnitude, a reference
 * frame and a primary direction, and forwards each call to a native function through
 * ixdedorSWIGPINVOKE. Every constructor hands its native pointer to the base friction model and
 * also keeps it here. Normal-force queries and the magnitude and depth-scaling settings all go
 * through that stored handle. Disposal releases the native object only when this wrapper owns it.
 */
namespace ixdedor
{

using System;
using System.Runtime.InteropServices;

public class ConstantNormalForceOrientedBoxFrictionModel : OrientedBoxFrictionModel {
  /// <summary>
  /// Handle to the native object typed as this class; the base classes keep their own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, because an upcast native pointer can
  /// differ in address from the derived one. This class keeps the unconverted pointer for its own
  /// calls.
  /// </summary>
  public ConstantNormalForceOrientedBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(ConstantNormalForceOrientedBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must be replaced together: this class's own pointer and the base's upcast
  /// pointer, or later calls would reach different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing keeps a second Dispose from releasing the same native
  /// object again. If the object owns its memory but is not a referenced class, the throw exits the
  /// method before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        if( swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero) ) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as its int value. The three constructors differ only in which trailing
  /// arguments they forward, and each creates a wrapper that owns the new native object.
  /// </summary>
  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType, bool scaleWithDepth) : this(ixdedorSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_0(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection, (int)solveType, scaleWithDepth), true) {
  }

  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(ixdedorSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_1(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
  }

  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection) : this(ixdedorSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_2(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection), true) {
  }

  public void setNormalForceMagnitude(double normalForceMagnitude) {
    ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_setNormalForceMagnitude(swigCPtr, normalForceMagnitude);
  }

  public double getNormalForceMagnitude() {
    return ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_getNormalForceMagnitude(swigCPtr);
  }

  public void setEnableScaleWithDepth(bool enable) {
    ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_setEnableScaleWithDepth(swigCPtr, enable);
  }

  public bool getEnableScaleWithDepth() {
    return ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_getEnableScaleWithDepth(swigCPtr);
  }

  /// <summary>
  /// The two geometries are passed as raw handles, so a null geometry reaches the native side as a
  /// null pointer. The result is whatever the native model computes from the contact data given.
  /// </summary>
  public override double calculateNormalForce(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    return ixdedorSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_calculateNormalForce(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
  }

}

}

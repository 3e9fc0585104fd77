/*
 * Wraps a native friction model behind a HandleRef, so managed code can set and read its solve
 * type, read its callback mask, compute a tangent plane and view it as one of several concrete
 * friction model types. Each method passes swigCPtr to a matching native entry point. Downcasts
 * hand back new non-owning wrappers, or null. Disposal either drops a reference or, for an owned
 * object that is not reference counted, throws.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class FrictionModel : Referenced {
  /// <summary>
  /// Pointer typed as FrictionModel; the Referenced base is built from the upcast pointer from
  /// FrictionModel_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  public FrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.FrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrictionModel obj) {
    // A null wrapper maps to a HandleRef around IntPtr.Zero, so native calls get a zero pointer
    // instead of a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resets both handles together, this one to cPtr and the base one to its upcast, so they keep
  /// naming the same native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.FrictionModel_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, and ownership is cleared before any release,
    // so a second call skips the release.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            // An AccessViolationException from unreference is caught and dropped, so disposal
            // still reaches base.Dispose.
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference counted has no public native destructor to call,
          // so disposal throws; ownership is already cleared, and the throw leaves before
          // base.Dispose runs.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum crosses as its int value; for example, SPLIT is sent as 3.
  /// </summary>
  public void setSolveType(FrictionModel.SolveType solveType) {
    ixdedorSWIGPINVOKE.FrictionModel_setSolveType(swigCPtr, (int)solveType);
  }

  public FrictionModel.SolveType getSolveType() {
    // The native int is cast back unchecked, so a number outside SolveType comes back as an
    // unnamed enum value, not an exception.
    return (FrictionModel.SolveType)ixdedorSWIGPINVOKE.FrictionModel_getSolveType(swigCPtr);
  }

  /// <summary>
  /// Returned as a plain int, not as FrictionCallbackType.
  /// </summary>
  public int getCallbackMask() {
    return ixdedorSWIGPINVOKE.FrictionModel_getCallbackMask(swigCPtr);
  }

  /// <summary>
  /// ret_u and ret_v are passed by ref so that the native call can write its results into the
  /// caller's variables.
  /// </summary>
  public virtual void calculateTangentPlane(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    ixdedorSWIGPINVOKE.FrictionModel_calculateTangentPlane(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
  }

  public bool needsNlmcpCallbacks() {
    return ixdedorSWIGPINVOKE.FrictionModel_needsNlmcpCallbacks(swigCPtr);
  }

  public FrictionModel asFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asFrictionModel(swigCPtr);
    // The wrapper is built with cMemoryOwn false, so disposing it leaves the native object alone;
    // a zero pointer gives null. Each as* method below follows this pattern with its own native
    // call and wrapper type.
    return (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asIterativeProjectedConeFriction(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asOrientedScaleBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.FrictionModel_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
  }

  /// <summary>
  /// The values are distinct bits, so they combine with |: INITIALIZE | SCALE_BOUNDS is 3, and you
  /// test one flag with (mask &amp; (int)FrictionCallbackType.SCALE_BOUNDS) != 0.
  /// </summary>
  public enum FrictionCallbackType {
    NONE = 0,
    INITIALIZE = 1,
    SCALE_BOUNDS = 2,
    ITERATIVE_PROJECTION = 4
  }


  /// <summary>
  /// These are consecutive numbers, not bits, so ORing two of them gives another member: DIRECT |
  /// ITERATIVE equals SPLIT (1 | 2 = 3).
  /// </summary>
  public enum SolveType {
    NOT_DEFINED = 0,
    DIRECT = 1,
    ITERATIVE = 2,
    SPLIT = 3,
    DIRECT_AND_ITERATIVE = 4
  }
}

}

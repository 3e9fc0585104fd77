/*
 * Managed view of a native three-body tire, built on the two-body tire wrapper. Each instance
 * keeps its own native address for the ThreeBodyTire calls and passes an upcast address to the
 * base, so inherited calls reach the TwoBodyTire part. Accessors hand out non-owning wrappers
 * around objects the native tire keeps, and stiffness and damping go straight to native code per
 * deformation mode.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class ThreeBodyTire : TwoBodyTire {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast address can differ from cPtr, so the base gets the converted one while this class
  /// keeps the original; cMemoryOwn is what Dispose checks before releasing.
  /// </summary>
  public ThreeBodyTire(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.ThreeBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThreeBodyTire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both stored addresses must change together, or derived and inherited calls would reach
  /// different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.ThreeBodyTire_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference runs, so a repeated Dispose skips the release;
        // an access violation raised during it is swallowed.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native tire from the collision and visual tire bodies, the hub body, both radii
  /// and a local transform, and this wrapper owns it.
  /// </summary>
  public ThreeBodyTire(ixdedor.RigidBody tireBodyCollision, ixdedor.RigidBody tireBodyVisual, double outerRadius, ixdedor.RigidBody hubBody, double innerRadius, ixdedor.AffineMatrix4x4 localTransform) : this(ixdedorModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_0(ixdedor.RigidBody.getCPtr(tireBodyCollision), ixdedor.RigidBody.getCPtr(tireBodyVisual), outerRadius, ixdedor.RigidBody.getCPtr(hubBody), innerRadius, localTransform), true) {
  }

  /// <summary>
  /// Same as above without the local transform.
  /// </summary>
  public ThreeBodyTire(ixdedor.RigidBody tireBodyCollision, ixdedor.RigidBody tireBodyVisual, double outerRadius, ixdedor.RigidBody hubBody, double innerRadius) : this(ixdedorModelSWIGPINVOKE.new_ThreeBodyTire__SWIG_1(ixdedor.RigidBody.getCPtr(tireBodyCollision), ixdedor.RigidBody.getCPtr(tireBodyVisual), outerRadius, ixdedor.RigidBody.getCPtr(hubBody), innerRadius), true) {
  }

  public ixdedor.RigidBody getTireVisualRigidBody() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.ThreeBodyTire_getTireVisualRigidBody(swigCPtr);
    // A zero pointer gives null; otherwise a new wrapper with ownership false is made on each
    // call.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.RigidBody getTireCollisionRigidBody() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.ThreeBodyTire_getTireCollisionRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedor.Hinge getOuterHinge() {
    IntPtr cPtr = ixdedorModelSWIGPINVOKE.ThreeBodyTire_getOuterHinge(swigCPtr);
    // The Hinge wrapper is taken from a shared pool and repointed at the native hinge without
    // ownership; a pool item that is not a Hinge yields null.
    ixdedor.Hinge ret = (cPtr == IntPtr.Zero) ? null : ixdedor.Hinge.GetObjectPool().GetItem() as ixdedor.Hinge;
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public override bool setStiffness(double stiffness, TwoBodyTire.DeformationMode mode) {
    // The mode enum is passed as its int value and the native bool result is returned as is.
    return ixdedorModelSWIGPINVOKE.ThreeBodyTire_setStiffness(swigCPtr, stiffness, (int)mode);
  }

  public override double getStiffness(TwoBodyTire.DeformationMode mode) {
    return ixdedorModelSWIGPINVOKE.ThreeBodyTire_getStiffness(swigCPtr, (int)mode);
  }

  public override bool setDampingCoefficient(double dampingCoefficient, TwoBodyTire.DeformationMode mode) {
    return ixdedorModelSWIGPINVOKE.ThreeBodyTire_setDampingCoefficient(swigCPtr, dampingCoefficient, (int)mode);
  }

  public override double getDampingCoefficient(TwoBodyTire.DeformationMode mode) {
    return ixdedorModelSWIGPINVOKE.ThreeBodyTire_getDampingCoefficient(swigCPtr, (int)mode);
  }

}

}

/*
 * Wraps a native simple drum winch controller. On top of the winch base it exposes the drum's
 * body, geometry, hinge and constraint, and setters and getters for the drum's position, rotation,
 * transform and parent frame. It keeps a pointer typed for this class and hands an upcast pointer
 * to the base constructor, so each level of the hierarchy calls native code with a pointer of its
 * own type. Objects built through the public constructors are owned. The getters return non-owning
 * wrappers or pooled objects.
 */
namespace ixdedorWire {
using System;
using System.Runtime.InteropServices;

public class WireSimpleDrumController : WireWinchController {
  /// <summary>
  /// Hides the base field with the pointer typed for this class; the base holds the upcast form,
  /// which need not be numerically equal to this one.
  /// </summary>
  private new HandleRef swigCPtr;

  public WireSimpleDrumController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimpleDrumController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers are refreshed together so that calls through base methods and calls here keep
    // targeting the same native object.
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // swigCMemOwn is not declared here; it is the field shared with the base classes, so
      // clearing it below also covers the base levels.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // When the class is not referenced, an owned native object cannot be deleted from
          // managed code, so Dispose throws. The flag is cleared first, so a repeated Dispose does
          // not throw again, and base.Dispose is not reached on this path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Ownership was already cleared above, so WireWinchController.Dispose sees no owned object
      // and does not release it a second time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each overload calls its own native constructor entry point, and each produces an object owned
  /// by this wrapper.
  /// </summary>
  public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes, bool upsideDown) : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_0(radius, length, maxNumActiveContactNodes, upsideDown), true) {
  }

  public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes) : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_1(radius, length, maxNumActiveContactNodes), true) {
  }

  public WireSimpleDrumController(double radius, double length) : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_2(radius, length), true) {
  }

  /// <summary>
  /// Returns the native result of attaching the drum to the body at the given frame; a null body or
  /// frame is passed as a zero pointer.
  /// </summary>
  public bool attach(ixdedor.RigidBody rb, ixdedor.Frame attachmentFrame) {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_attach(swigCPtr, ixdedor.RigidBody.getCPtr(rb), ixdedor.Frame.getCPtr(attachmentFrame));
  }

  /// <summary>
  /// These overrides make calls through a WireWinchController reference reach the drum's own native
  /// speed, force and brake force getters.
  /// </summary>
  public override double getCurrentSpeed() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getCurrentSpeed(swigCPtr);
  }

  public override double getCurrentForce() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getCurrentForce(swigCPtr);
  }

  public override double getCurrentBrakeForce() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getCurrentBrakeForce(swigCPtr);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getRigidBody(swigCPtr);
    // Returns a non-owning wrapper, so disposing it frees nothing; a zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public ixdedorCollide.Geometry getGeometry() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getGeometry(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
  }

  public ixdedor.Hinge getHinge() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getHinge(swigCPtr);
    // Takes a wrapper from the shared Hinge pool instead of allocating one.
    // ReconfigurePooledObject points that wrapper at the native hinge without ownership, and a
    // zero pointer returns null without touching the pool.
    ixdedor.Hinge ret = (cPtr == IntPtr.Zero) ? null : (ixdedor.Hinge)ixdedor.Hinge.GetObjectPool().GetItem();
    if(cPtr != IntPtr.Zero)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ixdedor.Constraint getConstraint() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getConstraint(swigCPtr);
    // Same pooled, non-owning pattern as getHinge, using the Constraint pool.
    ixdedor.Constraint ret = (cPtr == IntPtr.Zero) ? null : (ixdedor.Constraint)ixdedor.Constraint.GetObjectPool().GetItem();
    if(cPtr != IntPtr.Zero)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void setRotation(ixdedor.EulerAngles e) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_0(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    // The EulerAngles overload passes a wrapper pointer and checks for a native exception queued
    // during the call. The Quat overload passes the value directly and does no check.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.Quat q) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_1(swigCPtr, q);
  }

  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setTransform(swigCPtr, matrix);
  }

  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getLocalTransform(swigCPtr);
  }

  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setLocalTransform(swigCPtr, matrix);
  }

  public void setPosition(double x, double y, double z) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(ixdedor.Vec3 p) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_1(swigCPtr, p);
  }

  public ixdedor.Vec3 getLocalPosition() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(ixdedor.Vec3 p) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.Quat getLocalRotation() {
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(ixdedor.Quat q) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(ixdedor.EulerAngles e) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    // Same pending-exception check as the EulerAngles overload of setRotation.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    // The matrix is passed by wrapper pointer, so any exception queued on the native side is
    // rethrown here.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedor.Frame getParentFrame() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumController_getParentFrame__SWIG_0(swigCPtr);
    // Returns a non-owning wrapper of the parent frame, or null when the native call returns no
    // frame.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public bool setParentFrame(ixdedor.Frame frame) {
    // Returns the native success flag; a null frame is passed as a zero pointer.
    return ixdedorWireSWIGPINVOKE.WireSimpleDrumController_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
  }
}

}

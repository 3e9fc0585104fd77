/*
 * Wraps a native high-level constraint object for managed code: each method forwards through
 * ixdedorSWIGPINVOKE with the pointer held in swigCPtr, while the base ConstraintImplementation
 * keeps an upcast copy of the same object. A wrapper either adopts an existing native pointer or
 * creates a new owned one, and Dispose releases an owned object once. Queries copy results back
 * through ref parameters or return wrappers that do not own what they point to. Native errors
 * raised while storing or restoring through a stream are rethrown here as managed exceptions.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace ixdedor {
public class HighLevelConstraintImplementation : ConstraintImplementation {
  /// <summary>
  /// Pointer typed as the native derived class; the base class holds its own upcast pointer, so the
  /// two must always be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by HighLevelConstraintImplementation_SWIGUpcast, while
  /// this field keeps the unconverted one; cMemoryOwn decides whether Dispose releases the native
  /// object.
  /// </summary>
  public HighLevelConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HighLevelConstraintImplementation obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new rather than override, so which version runs depends on the static type of
  /// the caller; it sets the derived pointer first, then pushes the upcast one to the base.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing ownership set and
    // releasing the native object twice.
    lock(this) {
      // Reference-counted native objects are released by dropping a reference; other native
      // objects are deleted outright.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a later Dispose skips the release; an access
          // violation thrown by unreference is swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_HighLevelConstraintImplementation(swigCPtr);
        }
      }
      // The base class runs last, after this level has released its native object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it.
  /// </summary>
  public HighLevelConstraintImplementation() : this(ixdedorSWIGPINVOKE.new_HighLevelConstraintImplementation(), true) {
  }

  public override bool updateValid() {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  public override void prepare() {
    ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_prepare(swigCPtr);
  }

  public override bool rebind() {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_rebind(swigCPtr);
    return ret;
  }

  public override void setEnableComputeForces(bool enable) {
    ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
  }

  public override bool getEnableComputeForces() {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results are written into retForce and retTorque, and the native bool is returned unchanged.
  /// The overloads without giveForceAtCm call a separate native entry that supplies that argument
  /// itself.
  /// </summary>
  public override bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public override bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// When rb is null, RigidBody.getCPtr passes a zero handle to the native call.
  /// </summary>
  public override bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public override bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  public override bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public override bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    return ret;
  }

  public override bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    return ret;
  }

  public override bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    return ret;
  }

  /// <summary>
  /// arg4 wraps a native function pointer that takes this constraint and returns bool; the
  /// four-argument overload calls a native entry that does not take it.
  /// </summary>
  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame, SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool arg4) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_0(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame), SWIGTYPE_p_f_p_ixdedor__HighLevelConstraintImplementation__bool.getCPtr(arg4));
    return ret;
  }

  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public bool setupOneOrTwoBodySystem(RigidBodyAttachment a1, RigidBodyAttachment a2) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_setupOneOrTwoBodySystem(swigCPtr, RigidBodyAttachment.getCPtr(a1), RigidBodyAttachment.getCPtr(a2));
    return ret;
  }

  public bool validateRigidBodiesAndAttachments(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_validateRigidBodiesAndAttachments(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public override Attachment userAPIgetAttachment(RigidBody rb) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    // The wrapper is built with cMemoryOwn false, so disposing it never frees the attachment; a
    // zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public override Attachment userAPIgetAttachment(ulong index) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public override AttachmentPair getAttachmentPair() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getAttachmentPair(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  public override double getAngle(ulong dof) {
    double ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_0(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry that takes no DOF index, unlike the overload above.
  /// </summary>
  public override double getAngle() {
    double ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    return ret;
  }

  public bool bodiesValid() {
    bool ret = ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_bodiesValid(swigCPtr);
    return ret;
  }

  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Native errors are held in SWIGPendingException during the call and rethrown here, once the
    // native call has returned, as managed exceptions.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.HighLevelConstraintImplementation_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

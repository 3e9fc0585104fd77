/*
 * Wraps a native ball joint constraint that links one or two RigidBody objects, placed by a
 * BallJointFrame, by Frame objects or by local Vec3 attach points. Each constructor creates the
 * native joint and takes ownership. Only the two BallJointFrame overloads check for and rethrow
 * native errors. Instances can be recycled through a per-type ObjectPool. ReturnToPool clears the
 * wrapper and hands it to the pool, and ReconfigurePooledObject later binds it to another native
 * pointer with a chosen ownership.
 */
namespace ixdedor {
public class BallJoint : Constraint, ixdedor.IPoolable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The Constraint base gets the upcast pointer. This class keeps the BallJoint pointer for its
  /// own calls.
  /// </summary>
  public BallJoint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BallJoint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BallJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // A joint that is not reference-counted and still owns its pointer raises
          // MethodAccessException after ownership is cleared.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF is -1. TRANSLATIONAL_1 to TRANSLATIONAL_3 are 0, 1 and 2, and NUM_DOF is 3.
    /// </summary>
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = TRANSLATIONAL_1 + 1,
    TRANSLATIONAL_3 = TRANSLATIONAL_1 + 2,
    NUM_DOF = TRANSLATIONAL_1 + 3
  }




  public static ixdedor.ObjectPool<BallJoint> GetObjectPool() {
    return ObjectPool<BallJoint>.Instance;
  }

  /// <summary>
  /// Returns true whenever a non-zero handle was held, owned or not. The handle is then zero, so a
  /// second call returns false.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ownedPointer = false;
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owned native object is released with unreference here, without checking
          // isReferencedClass.
          unreference();
        }
        ownedPointer = true;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return ownedPointer;
  }

  public void ReturnToPool() {
    // A wrapper that was already cleared returns false, so it is not added to the pool a second
    // time.
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Sets ownership first, then rebinds this class and its base to ptr through
  /// ReconfigureSwigPointer.
  /// </summary>
  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  public BallJoint(BallJointFrame bf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_0(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // Rethrows any native error raised while constructing the joint.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BallJoint(BallJointFrame bf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_1(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// The Vec3 attach points are handed straight to native code, with no pending-exception check
  /// afterwards.
  /// </summary>
  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2, Vec3 rb2LocalAttachPoint) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_5(RigidBody.getCPtr(rb1), rb1LocalAttachPoint, RigidBody.getCPtr(rb2), rb2LocalAttachPoint), true) {
  }

  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_6(RigidBody.getCPtr(rb1), rb1LocalAttachPoint, RigidBody.getCPtr(rb2)), true) {
  }

  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint) : this(ixdedorSWIGPINVOKE.new_BallJoint__SWIG_7(RigidBody.getCPtr(rb1), rb1LocalAttachPoint), true) {
  }

  public override int getNumDOF() {
    return ixdedorSWIGPINVOKE.BallJoint_getNumDOF(swigCPtr);
  }
}
}

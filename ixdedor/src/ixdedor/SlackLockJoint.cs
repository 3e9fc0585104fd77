/*
 * Wraps a native slack lock joint derived from Constraint, forwarding each call through
 * ixdedorSWIGPINVOKE with the pointer held in swigCPtr. The base stores the address converted by
 * SlackLockJoint_SWIGUpcast, so ReconfigureSwigPointer updates both. Its seven public constructors
 * create owned native objects from bodies, attachment frames or anchor points, and none of them
 * checks for a pending native exception.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SlackLockJoint : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the wrapper keeps the raw one, so each P/Invoke call here
  /// uses the derived address.
  /// </summary>
  public SlackLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SlackLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlackLockJoint obj) {
    // A null wrapper yields a zero handle instead of dereferencing obj.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SlackLockJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The branch runs once, because ownership is cleared before unreference is called.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // For a type that is not referenced, disposal of an owned object ends in this exception,
        // and base.Dispose is skipped.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Translations take 0 to 2 and rotations take 3 to 5, so NUM_DOF is 6. ALL_DOF = -1 falls
  /// outside those indices.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    ROTATIONAL_2,
    ROTATIONAL_3,
    NUM_DOF
  }

  /// <summary>
  /// The second body is optional here, since a one-body overload follows.
  /// </summary>
  public SlackLockJoint(RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackLockJoint(RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// Vec3 anchor points are passed by value, not through a handle like the bodies.
  /// </summary>
  public SlackLockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), worldAnchorPoint), true) {
  }

  public SlackLockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(ixdedorSWIGPINVOKE.new_SlackLockJoint__SWIG_6(RigidBody.getCPtr(rb1), localAnchorPoint), true) {
  }

  public override int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.SlackLockJoint_getNumDOF(swigCPtr);
    return ret;
  }

  public bool setSlackParameters(Vec3 pos_uvn, double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackLockJoint_setSlackParameters(swigCPtr, pos_uvn, rot);
    return ret;
  }

  /// <summary>
  /// rot and pos_uvn are filled in by the native call, and the returned bool comes from native
  /// code.
  /// </summary>
  public bool getSlackParameters(ref Vec3 pos_uvn, ref double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackLockJoint_getSlackParameters(swigCPtr, ref pos_uvn, ref rot);
    return ret;
  }

}

}

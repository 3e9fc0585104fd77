/*
 * Wraps a native slack cylindrical joint, keeping its native pointer in a HandleRef and passing
 * that handle to each ixdedorSWIGPINVOKE call. The base Constraint2DOF gets the pointer converted
 * by SlackCylindricalJoint_SWIGUpcast, while this class keeps the unconverted one, so both must
 * change together. The public constructors create the native object and mark it as owned, and
 * Dispose gives up that ownership.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SlackCylindricalJoint : Constraint2DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address and this wrapper keeps the original, because the calls
  /// made through swigCPtr need the derived type's address.
  /// </summary>
  public SlackCylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SlackCylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlackCylindricalJoint obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method and updates both pointers; changing only one would leave base calls and
  /// derived calls aimed at different addresses.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SlackCylindricalJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a second Dispose call skips this branch.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is dropped before the throw, and base.Dispose is then never reached.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The values run 0 to 3 (ROTATIONAL_1 = 0 through TRANSLATIONAL_2 = 3), so NUM_DOF is 4, the
  /// count of listed axes, and ALL_DOF = -1 lies outside that range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

  public SlackCylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // The native constructor records errors as pending, and they are rethrown here after the
    // wrapper already exists.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackCylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackCylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackCylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public override int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.SlackCylindricalJoint_getNumDOF(swigCPtr);
    return ret;
  }

  public bool setSlackParameters(Vec2 pos_uv, double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackCylindricalJoint_setSlackParameters(swigCPtr, pos_uv, rot);
    return ret;
  }

  /// <summary>
  /// Native code writes pos_uv and rot back through the ref arguments, and the bool result is
  /// passed through unchanged.
  /// </summary>
  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackCylindricalJoint_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    return ret;
  }

}

}

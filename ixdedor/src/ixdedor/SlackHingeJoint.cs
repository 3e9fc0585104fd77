/*
 * Wraps a native slack hinge joint and routes each operation through ixdedorSWIGPINVOKE with its
 * stored HandleRef. The wrapper keeps the derived pointer, and Constraint1DOF keeps the one
 * converted by SlackHingeJoint_SWIGUpcast. Public constructors take ownership of the new native
 * object, and Dispose releases it by unreference or throws when the type is not referenced.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SlackHingeJoint : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// Both pointers are set at construction: the upcast one goes to the base and the raw one goes to
  /// swigCPtr.
  /// </summary>
  public SlackHingeJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SlackHingeJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlackHingeJoint obj) {
    // A null argument gives a zero handle, which lets callers pass an absent joint to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the base pointer and the derived pointer in step when the native address is replaced.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SlackHingeJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first makes Dispose idempotent for owned, referenced objects.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // The flag is cleared, but the exception stops base.Dispose from running.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Three translations take 0 to 2 and two rotations take 3 and 4, so NUM_DOF is 5. ALL_DOF = -1
  /// is a value outside the indexed range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    ROTATIONAL_2,
    NUM_DOF
  }

  public SlackHingeJoint(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackHingeJoint__SWIG_0(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // Only the HingeFrame constructors check for a pending native exception; the attachment-frame
    // overloads below do not.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackHingeJoint(HingeFrame hf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_SlackHingeJoint__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackHingeJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackHingeJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackHingeJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackHingeJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public override int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.SlackHingeJoint_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Vec3 is passed straight to the native call rather than through a getCPtr handle, and rot goes
  /// alongside it.
  /// </summary>
  public bool setSlackParameters(Vec3 pos_uvn, double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackHingeJoint_setSlackParameters(swigCPtr, pos_uvn, rot);
    return ret;
  }

  public bool getSlackParameters(ref Vec3 pos_uvn, ref double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackHingeJoint_getSlackParameters(swigCPtr, ref pos_uvn, ref rot);
    return ret;
  }

}

}

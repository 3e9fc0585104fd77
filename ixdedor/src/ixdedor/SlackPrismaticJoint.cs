/*
 * Wraps a native slack prismatic joint under Constraint1DOF, sending each call to
 * ixdedorSWIGPINVOKE with its HandleRef. The base holds the pointer from
 * SlackPrismaticJoint_SWIGUpcast, and this class holds the raw one, which both
 * ReconfigureSwigPointer and the constructor keep in step. The constructors take a PrismaticFrame,
 * attachment Frames or an axis vector. Each marks the native object as owned, which Dispose then
 * gives up.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SlackPrismaticJoint : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer given to the base is converted first, while swigCPtr keeps the address needed for
  /// the prismatic-specific native calls.
  /// </summary>
  public SlackPrismaticJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SlackPrismaticJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlackPrismaticJoint obj) {
    // A null wrapper becomes a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The new keyword hides the base version, and both pointers are replaced together.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SlackPrismaticJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before unreference, so a repeated Dispose call does nothing more.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Throws after giving up ownership, so base.Dispose is not called on this path.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Rotations take 0 to 2 and translations take 3 and 4, so NUM_DOF is 5. ALL_DOF = -1 stands
  /// apart from those indices.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2,
    ROTATIONAL_3,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

  /// <summary>
  /// Only the PrismaticFrame overloads rethrow a pending native exception after construction.
  /// </summary>
  public SlackPrismaticJoint(PrismaticFrame pf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_0(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(PrismaticFrame pf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_1(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackPrismaticJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// The axis is a Vec3 passed by value, while the bodies are passed by handle.
  /// </summary>
  public SlackPrismaticJoint(Vec3 axis, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_5(axis, RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
  }

  public SlackPrismaticJoint(Vec3 axis, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_SlackPrismaticJoint__SWIG_6(axis, RigidBody.getCPtr(rb1)), true) {
  }

  public override int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.SlackPrismaticJoint_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a Vec2 offset plus rot, and the bool result is returned as native code gives it.
  /// </summary>
  public bool setSlackParameters(Vec2 pos_uv, double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackPrismaticJoint_setSlackParameters(swigCPtr, pos_uv, rot);
    return ret;
  }

  /// <summary>
  /// Both ref arguments receive values written by the native call.
  /// </summary>
  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    bool ret = ixdedorSWIGPINVOKE.SlackPrismaticJoint_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    return ret;
  }

}

}

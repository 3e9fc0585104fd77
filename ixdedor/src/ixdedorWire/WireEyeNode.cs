/*
 * Wraps a native wire eye node, a WireNode built on a rigid body, and forwards each call with its
 * pointer to ixdedorWireSWIGPINVOKE. The constructors create the native node and take ownership of
 * it, so the wrapper's Dispose governs its release. Eye nodes reached through getChildNode and
 * getParentNode come back as new non-owning wrappers, or null at a zero pointer. The remaining
 * methods read and set the radius, reverse-add, friction direction and the vector to the child.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireEyeNode : WireNode {
  /// <summary>
  /// Native pointer typed as WireEyeNode; the WireNode base class keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public WireEyeNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireEyeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireEyeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireEyeNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Only owning wrappers, such as those made by the public constructors below, reach the release
  /// or throw branches.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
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
  /// Each public constructor passes true for cMemoryOwn, so the new wrapper owns the native node it
  /// has just created.
  /// </summary>
  public WireEyeNode(ixdedor.RigidBody rb, double radius) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_0(ixdedor.RigidBody.getCPtr(rb), radius), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_1(ixdedor.RigidBody.getCPtr(rb)), true) {
  }

  /// <summary>
  /// Overloads that leave out radius or extraEyeVector call a separate native entry point without
  /// that argument.
  /// </summary>
  public WireEyeNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, double radius) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_2(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, radius), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_3(ixdedor.RigidBody.getCPtr(rb), relativeTranslate), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, ixdedor.Vec3 extraEyeVector, double radius) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_4(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, extraEyeVector, radius), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate, ixdedor.Vec3 extraEyeVector) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_5(ixdedor.RigidBody.getCPtr(rb), relativeTranslate, extraEyeVector), true) {
  }

  /// <summary>
  /// These overloads take the translation as three doubles instead of a Vec3; for example, (rb, 0,
  /// 0.5, 0) stands in place of a Vec3 with those components.
  /// </summary>
  public WireEyeNode(ixdedor.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, ixdedor.Vec3 extraEyeVector, double radius) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_6(ixdedor.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, extraEyeVector, radius), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, ixdedor.Vec3 extraEyeVector) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_7(ixdedor.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, extraEyeVector), true) {
  }

  public WireEyeNode(ixdedor.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(ixdedorWireSWIGPINVOKE.new_WireEyeNode__SWIG_8(ixdedor.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  public void setRadius(double radius) {
    ixdedorWireSWIGPINVOKE.WireEyeNode_setRadius(swigCPtr, radius);
  }

  public double getRadius() {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_getRadius(swigCPtr);
  }

  public void setEnableReverseAddOfNormalNode(bool reverseAdd) {
    ixdedorWireSWIGPINVOKE.WireEyeNode_setEnableReverseAddOfNormalNode(swigCPtr, reverseAdd);
  }

  public void setReverseAdd(bool reverseAdd) {
    ixdedorWireSWIGPINVOKE.WireEyeNode_setReverseAdd(swigCPtr, reverseAdd);
  }

  public bool getReverseAdd() {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_getReverseAdd(swigCPtr);
  }

  /// <summary>
  /// Both links come back as new non-owning wrappers, or null when the native side yields a zero
  /// pointer.
  /// </summary>
  public WireEyeNode getChildNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireEyeNode_getChildNode__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  public WireEyeNode getParentNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireEyeNode_getParentNode(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  public double getDistanceToChild() {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_getDistanceToChild(swigCPtr);
  }

  public ixdedor.Vec3 getVectorToChild() {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_getVectorToChild(swigCPtr);
  }

  public void setVectorToChild(ixdedor.Vec3 vec) {
    ixdedorWireSWIGPINVOKE.WireEyeNode_setVectorToChild(swigCPtr, vec);
  }

  /// <summary>
  /// Overrides WireNode.reverse, so a call through a WireNode reference still reaches the eye-node
  /// native entry point.
  /// </summary>
  public override void reverse() {
    ixdedorWireSWIGPINVOKE.WireEyeNode_reverse(swigCPtr);
  }

  /// <summary>
  /// Sets two flags in one call, but getFixFrictionDirection returns a single bool.
  /// </summary>
  public void setFixFrictionDirection(bool fixFrictionDirection, bool goForward) {
    ixdedorWireSWIGPINVOKE.WireEyeNode_setFixFrictionDirection(swigCPtr, fixFrictionDirection, goForward);
  }

  public bool getFixFrictionDirection() {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_getFixFrictionDirection(swigCPtr);
  }

  /// <summary>
  /// A null wire is passed as a zero pointer.
  /// </summary>
  public double findSpeedAlongWire(Wire wire) {
    return ixdedorWireSWIGPINVOKE.WireEyeNode_findSpeedAlongWire(swigCPtr, Wire.getCPtr(wire));
  }

}

}

/*
 * Wraps a native wire node fixed to a rigid body, optionally at an offset, and forwards every
 * getter and setter to ixdedorWireSWIGPINVOKE with its stored handle. The three body constructors
 * create a new native node and mark it owned, so disposing the wrapper releases it. The pointer
 * constructor can instead wrap an existing object with or without ownership. Rest and current
 * lengths, the lump, split and high-res flags and the parent connecting node are all kept on the
 * native side. The wrapper itself holds only the handle.
 */
namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

public class WireBodyFixedNode : WireNode {
  /// <summary>
  /// Derived-typed pointer; the WireNode base receives the upcast form of the same pointer from the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  public WireBodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.WireBodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireBodyFixedNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together, or calls from this class and from the base would
  /// reach different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.WireBodyFixedNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For a reference-counted class, the first owned Dispose calls unreference once and swallows an
  /// AccessViolationException from it, then still runs base.Dispose. A non-referenced owned object
  /// throws MethodAccessException instead, after clearing ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException ) {
          }

        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The body is passed by handle, so a null body reaches the native constructor as a zero pointer,
  /// while the offset vector is passed by value.
  /// </summary>
  public WireBodyFixedNode(ixdedor.RigidBody rb, ixdedor.Vec3 relativeTranslate) : this(ixdedorWireSWIGPINVOKE.new_WireBodyFixedNode__SWIG_0(ixdedor.RigidBody.getCPtr(rb), relativeTranslate), true) {
  }

  /// <summary>
  /// Same as the offset overload but with no offset argument.
  /// </summary>
  public WireBodyFixedNode(ixdedor.RigidBody rb) : this(ixdedorWireSWIGPINVOKE.new_WireBodyFixedNode__SWIG_1(ixdedor.RigidBody.getCPtr(rb)), true) {
  }

  /// <summary>
  /// The offset is passed as three separate components instead of an ixdedor.Vec3.
  /// </summary>
  public WireBodyFixedNode(ixdedor.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(ixdedorWireSWIGPINVOKE.new_WireBodyFixedNode__SWIG_2(ixdedor.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  /// <summary>
  /// Assigns an absolute rest length, while changeRestLength below passes a delta dl.
  /// </summary>
  public void setRestLength(double restLength) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setRestLength(swigCPtr, restLength);
  }

  public void changeRestLength(double dl) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_changeRestLength(swigCPtr, dl);
  }

  public double getRestLength() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getRestLength(swigCPtr);
  }

  /// <summary>
  /// Assigns an absolute current length; changeCurrentLength passes a delta, and getViolation is
  /// read from the native side rather than computed here.
  /// </summary>
  public void setCurrentLength(double currentLength) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setCurrentLength(swigCPtr, currentLength);
  }

  public void changeCurrentLength(double dl) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_changeCurrentLength(swigCPtr, dl);
  }

  public double getCurrentLength() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getCurrentLength(swigCPtr);
  }

  public double getViolation() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getViolation(swigCPtr);
  }

  public void setIsLumpedNode(bool lumpedNode) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setIsLumpedNode(swigCPtr, lumpedNode);
  }

  public bool isLumpedNode() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_isLumpedNode(swigCPtr);
  }

  public void setIsLumpContact(bool lumpContact) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setIsLumpContact(swigCPtr, lumpContact);
  }

  public bool isLumpContact() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_isLumpContact(swigCPtr);
  }

  public void setSplitEnabled(bool splitEnabled) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setSplitEnabled(swigCPtr, splitEnabled);
  }

  public bool getSplitEnabled() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getSplitEnabled(swigCPtr);
  }

  public void setIsHighRes(bool wasHighRes) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setIsHighRes(swigCPtr, wasHighRes);
  }

  public bool getIsHighRes() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getIsHighRes(swigCPtr);
  }

  public void setPermanentLump(bool permantentLump) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setPermanentLump(swigCPtr, permantentLump);
  }

  public bool getPermanentLump() {
    return ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getPermanentLump(swigCPtr);
  }

  /// <summary>
  /// A null connecting node is passed as a zero handle.
  /// </summary>
  public void setParent(WireConnectingNode connectingNode) {
    ixdedorWireSWIGPINVOKE.WireBodyFixedNode_setParent(swigCPtr, WireConnectingNode.getCPtr(connectingNode));
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, or null, so two results cannot be compared by
  /// reference to find the same parent.
  /// </summary>
  public WireConnectingNode getParent() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireBodyFixedNode_getParent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
  }
}

}

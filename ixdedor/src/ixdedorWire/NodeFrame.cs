namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

/**
  Represents a node in the wire model that keeps track of its locale frame and how it is related to
  its neighbor nodes and its wire. The node has three vectors that are important in its relation to
  other nodes and also to calculations done in the wire.

  The three different frames are ORG_TRANSLATE, TRANSLATE and REL_BODY_TRANSLATE. The ORG_TRANSLATE
  represents the node's vertex position in the geometric wire. If a body node the ORG_TRANSLATE is the
  translation its rigid body along with the rigid bodies rotation. The REL_BODY_TRANSLATE
  represents the translation relative to the rigid body the node is connected to. This is only
  relevant for body nodes.

  The TRANSLATE is the translation that the contact calculation uses for arc and bolt discrete nodes.
  For shove nodes this translation is generated from the geometry by utilizing the force vector
  source to determine the angle. For the body node the TRANSLATE vector will move along with the
  rigid body and will thus influence the force calculations. This vector is thus the main frame
  for the node and need to be able to follow the rigid body through the world frame.

 */
public class NodeFrame : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only when this wrapper should free the frame. getRigidBody builds its
  /// body wrapper with false, so that body is only borrowed.
  /// </summary>
  public NodeFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~NodeFrame() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is dropped before release, so a finalizer running after an explicit Dispose does
  /// nothing. Dispose(true) also suppresses finalization.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          };
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_NodeFrame(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// This wrapper owns the frame created here. Unless the frame is reference-counted, Dispose
  /// deletes it natively.
  /// </summary>
  public NodeFrame() : this(ixdedorWireSWIGPINVOKE.new_NodeFrame(), true) {
  }

  /**
    Returns a frame vector.
    \param element Which frame vector to return.
    \return The corresponding frame vector of the specified frame.
   */
  public ixdedor.Vec3 getElement(NodeFrame.Elements element) {
    // The element is passed as its int value: ORG_TRANSLATE 0, TRANSLATE 1, REL_BODY_TRANSLATE 2.
    return ixdedorWireSWIGPINVOKE.NodeFrame_getElement__SWIG_0(swigCPtr, (int)element);
  }

  /**
    Update the relative frame matrix
   */
  public void transform() {
    ixdedorWireSWIGPINVOKE.NodeFrame_transform(swigCPtr);
  }

  /**
    Will set all the nodes frames to this translation and invalidate the relative frame.
    \param translate - The new translation of the node.
   */
  public void setTranslate(ixdedor.Vec3 translate) {
    ixdedorWireSWIGPINVOKE.NodeFrame_setTranslate__SWIG_0(swigCPtr, translate);
  }

  /**
    Will set all the nodes frames to this translation and invalidate the relative frame.
    \param x - The x value of the new translation.
    \param y - The y value of the new translation.
    \param z - The z value of the new translation.
   */
  public void setTranslate(double x, double y, double z) {
    ixdedorWireSWIGPINVOKE.NodeFrame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  /**
    Returns the world position of the TRANSLATE vector.
  */
  public ixdedor.Vec3 getTranslate() {
    return ixdedorWireSWIGPINVOKE.NodeFrame_getTranslate(swigCPtr);
  }

  public ixdedor.Vec3 calculateCmOffset(ixdedor.RigidBody rb) {
    return ixdedorWireSWIGPINVOKE.NodeFrame_calculateCmOffset(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
  }

  /**
    Returns the world position of the translate vector of the node.
    \return The world position of the translate vector.
   */
  public ixdedor.Vec3 getWorldPosition() {
    return ixdedorWireSWIGPINVOKE.NodeFrame_getWorldPosition(swigCPtr);
  }

  public void setRigidBody(ixdedor.RigidBody body) {
    ixdedorWireSWIGPINVOKE.NodeFrame_setRigidBody(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeFrame_getRigidBody(swigCPtr);
    // Returns null when the native pointer is zero. The returned body wrapper does not own the
    // body.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public enum Elements {
    ORG_TRANSLATE = 0,
    TRANSLATE = 1,
    REL_BODY_TRANSLATE = 2,
    /// <summary>
    /// ENUM_SIZE counts the three frame vectors listed before it rather than naming a fourth one.
    /// </summary>
    ENUM_SIZE = 3
  }

}

}

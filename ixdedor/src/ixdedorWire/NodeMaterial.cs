namespace ixdedorWire {

using System;
using System.Runtime.InteropServices;

/**
  A Node which represent material properties. A node with this class assigned as its material
  can have different friction coefficients depending on which direction the node is moving in. For instance
  the Shove NodeData, connected at touchdown and release points, can move in two directions relative the
  cylinder's surface. Objects can slide from the touchdown toward the cylinder but also away from the cylinder,
  after reaching the release point. To simulate a realistic behavior, the Shove NodeData needs material which
  has different friction along each direction.
 */
public class NodeMaterial : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, the wrapper only borrows the material and never frees it.
  /// </summary>
  public NodeMaterial(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null material gives a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(NodeMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~NodeMaterial() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, together with clearing swigCMemOwn before release, means this wrapper releases the
  /// native material at most once, whether Dispose is called explicitly or by the finalizer.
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
          ixdedorWireSWIGPINVOKE.delete_NodeMaterial(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native material that this wrapper owns.
  /// </summary>
  public NodeMaterial() : this(ixdedorWireSWIGPINVOKE.new_NodeMaterial(), true) {
  }

  /**
    Check if rest length has negative value. Invalid rest length indicates that the node which has the material is missing
    a next node.
    \return <code>true</code> if negative, otherwise <code>false</code>.
   */
  public bool hasValidRestLength() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_hasValidRestLength(swigCPtr);
  }

  public bool isStick() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_isStick__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The direction is passed as its int value: NEGATIVE 0, POSITIVE 1, BOTH 2.
  /// </summary>
  public bool isStick(NodeMaterial.Direction dir) {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_isStick__SWIG_1(swigCPtr, (int)dir);
  }

  /**
    Using this function will activate this material and invalidate the other material.
    \param active - If true, this material will be active and the opposite material will be invalid.
                         False and the opposite material becomes active.
   */
  public void setActive(bool active) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setActive(swigCPtr, active);
  }

  public bool getActive() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getActive(swigCPtr);
  }

  /**
    Specifies the direction and method the node will stick. If the node only wish to stick in one direction,
    create two instances of this class and set the stick for each instance in every direction. The node can
    then swap material instances to get unique behavior. Default is false in all directions.
    \param stick - <code>true</code> if stick, otherwise <code>false</code>.
    \param dir - Direction that will be using the stick method.
   */
  public void setStick(bool stick, NodeMaterial.Direction dir) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setStick(swigCPtr, stick, (int)dir);
  }

  public double getFrictionCoefficient(NodeMaterial.Direction dir) {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getFrictionCoefficient(swigCPtr, (int)dir);
  }

  public double getKinematicContactNodeVelocityScale(NodeMaterial.Direction dir) {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getKinematicContactNodeVelocityScale(swigCPtr, (int)dir);
  }

  /// <summary>
  /// The overloads with and without a direction call separate native entry points. Which directions
  /// the overload without one affects is decided natively.
  /// </summary>
  public void setFrictionCoefficient(double coeff, NodeMaterial.Direction dir) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, coeff, (int)dir);
  }

  public void setFrictionCoefficient(double coeff) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, coeff);
  }

  public void setKinematicContactNodeVelocityScale(double scaler, NodeMaterial.Direction dir) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_0(swigCPtr, scaler, (int)dir);
  }

  public void setKinematicContactNodeVelocityScale(double scaler) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setKinematicContactNodeVelocityScale__SWIG_1(swigCPtr, scaler);
  }

  /**
    Checks the enable state of the material.
    \return <code>true</code> if the node is enabled. otherwise <code>false</code>.
   */
  public bool getEnable() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_isEnabled(swigCPtr);
  }

  /**
    Reverses the direction of the material
   */
  public void reverse() {
    ixdedorWireSWIGPINVOKE.NodeMaterial_reverse(swigCPtr);
  }

  public double getRestLength() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getRestLength(swigCPtr);
  }

  public double getViolation() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getViolation(swigCPtr);
  }

  /**
    Returns the active direction of the material.
    \return The material stick state.
   */
  public NodeMaterial.Direction getActiveDirection() {
    // The cast does not validate, so a native value other than 0, 1 or 2 becomes an unnamed
    // Direction rather than an error.
    return (NodeMaterial.Direction)ixdedorWireSWIGPINVOKE.NodeMaterial_getActiveDirection(swigCPtr);
  }

  /**
    Returns the maximum force in either the positive or negative direction.
    \param dir Positive or negative direction.
    \return Either the positive or negative force, depending on input argument.
   */
  public double getMaxForce(NodeMaterial.Direction dir) {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getMaxForce(swigCPtr, (int)dir);
  }

  /**
   * Checks whether the friction coefficient in a certain direction is inf. This function currently serves as user friendly functionality if
   * one is wondering if there has been any modifications to the friction coefficient in the NodeMaterial class (for a specific direction).
   */
  public bool isInfCoefficient(NodeMaterial.Direction dir) {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_isInfCoefficient(swigCPtr, (int)dir);
  }

  public void toggleGoForward() {
    ixdedorWireSWIGPINVOKE.NodeMaterial_toggleGoForward(swigCPtr);
  }

  public bool getGoForward() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getGoForward(swigCPtr);
  }

  public bool goForwardIsDirty() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_goForwardIsDirty(swigCPtr);
  }

  public void setGoForwardIsDirty() {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setGoForwardIsDirty(swigCPtr);
  }

  public void resetGoForwardIsDirty() {
    ixdedorWireSWIGPINVOKE.NodeMaterial_resetGoForwardIsDirty(swigCPtr);
  }

  public double getNormalForceMagnitude() {
    return ixdedorWireSWIGPINVOKE.NodeMaterial_getNormalForceMagnitude(swigCPtr);
  }

  /**
    Update the material with new tension value.
    \param tension - New tension value that describe the magnitude of main tension along the wire.
   */
  public void updateStick(double tension) {
    ixdedorWireSWIGPINVOKE.NodeMaterial_updateStick(swigCPtr, tension);
  }

  /**
    Sets the material rest length to a negative value. The negative value is used to tell the node if the node is connected to
    another node or not. Invalid rest length indicated that the node does not have a next node which means this node is a terminal
    node.
   */
  public void setInvalidRestLength() {
    ixdedorWireSWIGPINVOKE.NodeMaterial_setInvalidRestLength(swigCPtr);
  }

  public enum Direction {
    NEGATIVE = 0,
    POSITIVE = 1,
    BOTH = 2
  }

  /// <summary>
  /// The values are distinct powers of two, so they combine as bit flags. For example, GO_FORWARD |
  /// IS_DIRTY is 3, and all three together are 7.
  /// </summary>
  public enum FrictionDirection {
    GO_FORWARD = 1,
    IS_DIRTY = 2,
    FIX_FRICTION_DIRECTION = 4
  }

}

}

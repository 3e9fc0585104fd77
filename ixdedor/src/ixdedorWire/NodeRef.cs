/*
 * Wraps a native node reference in a HandleRef and forwards each node operation to a matching
 * ixdedorWireSWIGPINVOKE entry point, passing swigCPtr as the target. Ownership is tracked by
 * swigCMemOwn. The constructors that call a new_NodeRef function own their native object. Wrappers
 * built around pointers returned by other calls are created with false and leave the native object
 * alone. Dispose, called directly or from the finalizer, releases an owned native object at most
 * once. Calls whose native side can raise an error check SWIGPendingException on return and
 * rethrow it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {
  public class NodeRef : ixdedor.CSBase, IDisposable {
    /// <summary>
    /// The wrapper is recorded as the handle's owner, so it stays alive for the duration of each
    /// P/Invoke call that receives this handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must release the native object; Dispose clears it before
    /// releasing, so a second Dispose or the finalizer does nothing.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer. Pass cMemoryOwn true only if this wrapper must free it;
    /// otherwise Dispose leaves the native object untouched.
    /// </summary>
    public NodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass a NodeRef to native code; a null argument becomes a zero handle, so
    /// native code receives a null pointer instead of this method throwing.
    /// </summary>
    public static HandleRef getCPtr(NodeRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Repoints the wrapper without touching swigCMemOwn, so the caller must set ownership to match
    /// the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization; it releases an
    /// owned object the same way Dispose does.
    /// </summary>
    ~NodeRef() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
 
    protected virtual void Dispose(bool disposing) {
      // Locking on the wrapper makes the ownership test and its clearing one step against another
      // thread or the finalizer.
      lock(this) {
        // When isReferencedClass() is true, an owned object is released by calling unreference()
        // rather than delete_NodeRef.
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before the native call, so even if unreference throws, no later
            // Dispose attempts the release again.
            swigCMemOwn = false;
            // An AccessViolationException raised by unreference is caught and discarded, so
            // disposal does not pass it on to the caller or the finalizer thread.
            try {
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
        }
        else
        {
          // Otherwise the owned object is destroyed with delete_NodeRef; a wrapper holding a zero
          // handle skips both branches.
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorWireSWIGPINVOKE.delete_NodeRef(swigCPtr);
          }
        }
      }
    }

  /// <summary>
  /// Creates a new native reference and owns it, so disposing this wrapper releases it.
  /// </summary>
  public NodeRef() : this(ixdedorWireSWIGPINVOKE.new_NodeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// WireNode.getCPtr turns a null node into a zero handle before the native constructor sees it.
  /// </summary>
  public NodeRef(WireNode ptr) : this(ixdedorWireSWIGPINVOKE.new_NodeRef__SWIG_1(WireNode.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after the owned wrapper has been built from the native
  /// copy's result.
  /// </summary>
  public NodeRef(NodeRef rp) : this(ixdedorWireSWIGPINVOKE.new_NodeRef__SWIG_2(NodeRef.getCPtr(rp)), true) {
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NodeRef Assign(NodeRef rp) {
    // The result is wrapped as non-owner, and no zero check is made, so a wrapper is returned in
    // every case and disposing it frees nothing.
    NodeRef ret = new NodeRef(ixdedorWireSWIGPINVOKE.NodeRef_Assign__SWIG_0(swigCPtr, NodeRef.getCPtr(rp)), false);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeRef Assign(WireNode ptr) {
    // Same as the NodeRef overload, but no pending-exception check follows this native call.
    NodeRef ret = new NodeRef(ixdedorWireSWIGPINVOKE.NodeRef_Assign__SWIG_1(swigCPtr, WireNode.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(NodeRef rp) {
    // A null rp is passed as a zero handle; any error reported by the native comparison is
    // rethrown after the call.
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_LessThan(swigCPtr, NodeRef.getCPtr(rp));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireNode __ref__() {
    // This method always returns a non-owning wrapper, even for a zero pointer, whereas __deref__
    // and get below return null when the pointer is zero.
    return new WireNode(ixdedorWireSWIGPINVOKE.NodeRef___ref__(swigCPtr), false);
  }

  public WireNode __deref__() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public WireNode get() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public bool Not() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_isValid(swigCPtr);
    return ret;
  }

  public WireNode release() {
    // Returns null for a zero pointer; otherwise the WireNode is created as non-owner, so
    // disposing it frees nothing native.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public void forceClear() {
    ixdedorWireSWIGPINVOKE.NodeRef_forceClear(swigCPtr);
  }

  public void swap(NodeRef rp) {
    // Both handles go to the native swap; a null rp becomes a zero handle, and any resulting
    // native error is rethrown.
    ixdedorWireSWIGPINVOKE.NodeRef_swap(swigCPtr, NodeRef.getCPtr(rp));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int findNodeState(ixdedorCollide.Geometry geometry) {
    int ret = ixdedorWireSWIGPINVOKE.NodeRef_findNodeState(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool isContactType(WireNode node) {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_isContactType__SWIG_0(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public bool isContactType(WireNode.Type type) {
    // The enum is passed as its underlying int value.
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_isContactType__SWIG_1(swigCPtr, (int)type);
    return ret;
  }

  public WireNode.Type getType() {
    // The native int is cast straight to WireNode.Type, so a value that matches no named member is
    // returned as it is rather than rejected.
    WireNode.Type ret = (WireNode.Type)ixdedorWireSWIGPINVOKE.NodeRef_getType(swigCPtr);
    return ret;
  }

  public bool isType(long typeMask) {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_isType(swigCPtr, typeMask);
    return ret;
  }

  public WireNode.Type getNodeType() {
    WireNode.Type ret = (WireNode.Type)ixdedorWireSWIGPINVOKE.NodeRef_getNodeType(swigCPtr);
    return ret;
  }

  public NodeFrame getFrame() {
    // Zero maps to null here, while getNodeFrame below always returns a non-owning NodeFrame
    // wrapper.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
  }

  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(ixdedorWireSWIGPINVOKE.NodeRef_getNodeFrame(swigCPtr), false);
    return ret;
  }

  public ixdedor.Vec3 getWorldPosition() {
    // Vec3 values come back directly from the P/Invoke call, with no handle or ownership involved.
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getWorldPosition(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getTranslate() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getTranslate(swigCPtr);
    return ret;
  }

  public ixdedor.Vec3 getPosition() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getPosition(swigCPtr);
    return ret;
  }

  public void setTranslate(ixdedor.Vec3 translate) {
    ixdedorWireSWIGPINVOKE.NodeRef_setTranslate__SWIG_0(swigCPtr, translate);
  }

  public void setTranslate(double x, double y, double z) {
    ixdedorWireSWIGPINVOKE.NodeRef_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public ixdedor.RigidBody getRigidBody() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getRigidBody(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
  }

  public void reverse() {
    ixdedorWireSWIGPINVOKE.NodeRef_reverse(swigCPtr);
  }

  public void transform() {
    ixdedorWireSWIGPINVOKE.NodeRef_transform(swigCPtr);
  }

  public void setCustomData(ixdedor.Referenced customData) {
    // A null customData is passed as a zero handle.
    ixdedorWireSWIGPINVOKE.NodeRef_setCustomData(swigCPtr, ixdedor.Referenced.getCPtr(customData));
  }

  public ixdedor.Referenced getCustomData() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getCustomData(swigCPtr);
    // Each call creates a new non-owning Referenced wrapper, so two calls give two managed objects
    // for the same native pointer.
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Referenced(cPtr, false);
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getHighResolutionRange__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
  }

  public ixdedor.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational);
    return ret;
  }

  /// <summary>
  /// This overload omits onlyTranslational and leaves its value to the native side.
  /// </summary>
  public ixdedor.Vec3 getIntegratedPosition(double t) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_1(swigCPtr, t);
    return ret;
  }

  public ixdedor.Vec3 getVelocity() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getVelocity(swigCPtr);
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    ixdedorWireSWIGPINVOKE.NodeRef_setInsideObject(swigCPtr, insideObject);
  }

  public bool getInsideObject() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getInsideObject(swigCPtr);
    return ret;
  }

  public bool getWasContact() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getWasContact(swigCPtr);
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getWasContactLastTimestep(swigCPtr);
    return ret;
  }

  public void setIgnoreBend(bool ignoreBend) {
    ixdedorWireSWIGPINVOKE.NodeRef_setIgnoreBend(swigCPtr, ignoreBend);
  }

  public bool getIgnoreBend() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getIgnoreBend(swigCPtr);
    return ret;
  }

  public int getState() {
    // getState, addState, removeState and setState exchange the state as a raw int with no managed
    // validation.
    int ret = ixdedorWireSWIGPINVOKE.NodeRef_getState(swigCPtr);
    return ret;
  }

  public void addState(int state) {
    ixdedorWireSWIGPINVOKE.NodeRef_addState(swigCPtr, state);
  }

  public void removeState(int state) {
    ixdedorWireSWIGPINVOKE.NodeRef_removeState(swigCPtr, state);
  }

  public NodeMaterial getMaterial() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getMaterial__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
  }

  public WireFreeNode getAsFree() {
    // Each getAs accessor returns null when its native call yields a zero pointer, and otherwise a
    // non-owning wrapper of the named type.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsFree__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireFreeNode(cPtr, false);
  }

  public WireBodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsBodyFixed__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
  }

  public WireEyeNode getAsEye() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsEye__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  public WireEyeNode getAsEyeLineNode() {
    // Wraps its result as a WireEyeNode, the same type that getAsEye returns.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsEyeLineNode__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
  }

  public WireConnectingNode getAsConnecting() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsConnecting__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
  }

  public WireStopNode getAsStop() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsStop__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
  }

  public WireContactNode getAsContact() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsContact__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireContactNode(cPtr, false);
  }

  public ShapeContactNode getAsShapeContact() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getAsShapeContact__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
  }

  public void setWasContact(bool wasContact) {
    ixdedorWireSWIGPINVOKE.NodeRef_setWasContact(swigCPtr, wasContact);
  }

  public void setWasContactLastTimestep(bool wasContact) {
    ixdedorWireSWIGPINVOKE.NodeRef_setWasContactLastTimestep(swigCPtr, wasContact);
  }

  public void setNoLumpNear(bool noLumpNear) {
    ixdedorWireSWIGPINVOKE.NodeRef_setNoLumpNear(swigCPtr, noLumpNear);
  }

  public bool getNoLumpNear() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getNoLumpNear(swigCPtr);
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    ixdedorWireSWIGPINVOKE.NodeRef_setNoCircleContact(swigCPtr, disableCircleContact);
  }

  public bool getNoCircleContact() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getNoCircleContact(swigCPtr);
    return ret;
  }

  public void setGypsyContact(bool gypsyContact) {
    ixdedorWireSWIGPINVOKE.NodeRef_setGypsyContact(swigCPtr, gypsyContact);
  }

  public bool getGypsyContact() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getGypsyContact(swigCPtr);
    return ret;
  }

  public void setNoMovementRange(bool disableMovementRange) {
    ixdedorWireSWIGPINVOKE.NodeRef_setNoMovementRange(swigCPtr, disableMovementRange);
  }

  public bool getNoMovementRange() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getNoMovementRange(swigCPtr);
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    ixdedorWireSWIGPINVOKE.NodeRef_setNoFriction(swigCPtr, noFriction);
  }

  public bool getNoFriction() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getNoFriction(swigCPtr);
    return ret;
  }

  public void setState(int nodeState) {
    ixdedorWireSWIGPINVOKE.NodeRef_setState(swigCPtr, nodeState);
  }

  public WireNode.Tension getTension() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getTension__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode.Tension(cPtr, false);
  }

  public WireNode.ContactForce getContactForce() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.NodeRef_getContactForce__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode.ContactForce(cPtr, false);
  }

  public ixdedor.Vec3 getNormalForce() {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.NodeRef_getNormalForce(swigCPtr);
    return ret;
  }

  public void reference(IntPtr ptr) {
    ixdedorWireSWIGPINVOKE.NodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorWireSWIGPINVOKE.NodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorWireSWIGPINVOKE.NodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // For owned wrappers where isReferencedClass() is true, Dispose calls this parameterless
    // overload, so a manual call on such a wrapper is in addition to the one Dispose makes.
    ixdedorWireSWIGPINVOKE.NodeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = ixdedorWireSWIGPINVOKE.NodeRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    ixdedorWireSWIGPINVOKE.NodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_isFinished(swigCPtr);
    return ret;
  }

  public ixdedor.Uuid getUuid() {
    // Unlike the other getters, the Uuid wrapper is created as owner, so disposing it frees the
    // native Uuid that this call returned.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorWireSWIGPINVOKE.NodeRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // A null uuid becomes a zero handle; any native error is rethrown after the call.
    ixdedorWireSWIGPINVOKE.NodeRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = ixdedorWireSWIGPINVOKE.NodeRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorWireSWIGPINVOKE.NodeRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    ixdedorWireSWIGPINVOKE.NodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = ixdedorWireSWIGPINVOKE.NodeRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native wire object so managed code can build, edit, query and step it. Each method
 * forwards to an ixdedorWireSWIGPINVOKE entry point, passing swigCPtr as the native object and
 * turning managed arguments into handles with each type's getCPtr. Returned native pointers become
 * new managed wrappers, and a zero pointer becomes null. The second constructor argument records
 * whether a wrapper owns its native object, which decides what Dispose releases. Calls that pass
 * strings, uuids or marshalled types check the pending-exception slot afterwards and rethrow what
 * the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorWire {

/// <summary>
/// Two handles to one native object are kept: swigCPtr for Wire calls and the upcast pointer held
/// by WireSimulationProxy for base-class calls.
/// </summary>
public class Wire : WireSimulationProxy {
  /// <summary>
  /// Pointer typed as the native wire; every instance method sends it as the first argument.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by Wire_SWIGUpcast, which may differ from cPtr,
  /// while swigCPtr keeps the unconverted value. With cMemoryOwn true, Dispose later releases the
  /// native object; with false it leaves it alone.
  /// </summary>
  public Wire(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorWireSWIGPINVOKE.Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base version so a Wire argument yields its Wire-typed pointer rather than the upcast
  /// one.
  /// </summary>
  public static new HandleRef getCPtr(Wire obj) {
    if (obj != null) return obj.swigCPtr;

    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed call throwing.
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Repoints the wrapper at another native object; both handles are replaced, because changing
  /// only one would send Wire calls and base-class calls to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorWireSWIGPINVOKE.Wire_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock stops two concurrent Dispose calls from both releasing the native object, and
  /// clearing swigCMemOwn before release makes a repeat call skip the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping a reference through unreference,
      // not by deletion.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and ignored, so base.Dispose
            // still runs afterwards.
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owning wrapper of a class that is not reference counted has no public native
          // destructor to call. Ownership is cleared first, so only the first Dispose throws.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Base disposal runs last and still under the lock.
      base.Dispose(disposing);
    }
  }

  public double getContactNodeMomentum() {
    return ixdedorWireSWIGPINVOKE.Wire_getContactNodeMomentum(swigCPtr);
  }

  public static bool isLumpedNode(ixdedor.RigidBody rb) {
    // The rigid body is passed by handle; a null rb reaches native code as a null pointer.
    return ixdedorWireSWIGPINVOKE.Wire_isLumpedNode(ixdedor.RigidBody.getCPtr(rb));
  }

  public static WireBodyFixedNode getLumpedNode(ixdedor.RigidBody rb) {
    // The node wrapper is created with cMemoryOwn false, so disposing it releases nothing; a zero
    // pointer gives null.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getLumpedNode__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
  }

  public static Wire getWire(ixdedor.RigidBody rb) {
    // Looks up the wire tied to a rigid body; the wrapper does not own the native wire.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getWire__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public static Wire getWire(ixdedorCollide.Geometry geometry) {
    // Same lookup keyed by collision geometry, also returning a non-owning wrapper or null.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getWire__SWIG_2(ixdedorCollide.Geometry.getCPtr(geometry));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public static Wire find(ixdedorSDK.Simulation simulation, string name) {
    // The name is converted to UTF-8 bytes before it crosses to native code.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_find__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    // The non-owning wrapper is built before this check, so a recorded native error is still
    // rethrown rather than returned as a value.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Wire find(ixdedorSDK.Simulation simulation, ixdedor.Uuid uuid) {
    // Lookup by uuid; the uuid goes by handle and a pending native error is rethrown the same way.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_find__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.Uuid.getCPtr(uuid));
    Wire ret = (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static WirePtrVector findAll(ixdedorSDK.Simulation simulation) {
    // Unlike the single-wire lookups, the vector wrapper is created owning its native storage
    // (true), so disposing it frees the vector but not the wires it lists.
    WirePtrVector ret = new WirePtrVector(ixdedorWireSWIGPINVOKE.Wire_findAll__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation)), true);
    return ret;
  }

  public static WirePtrVector findAll(ixdedorSDK.Simulation simulation, string name) {
    // Name-filtered variant; the name is sent as UTF-8 and the pending-exception check follows the
    // call.
    WirePtrVector ret = new WirePtrVector(ixdedorWireSWIGPINVOKE.Wire_findAll__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native wire and takes ownership (true) by chaining to the pointer constructor,
  /// which also sets up the upcast base handle.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength, bool enableCollisions) : this(ixdedorWireSWIGPINVOKE.new_Wire__SWIG_0(radius, resolutionPerUnitLength, enableCollisions), true) {
  }

  /// <summary>
  /// Same as above but enableCollisions is not passed to the native constructor.
  /// </summary>
  public Wire(double radius, double resolutionPerUnitLength) : this(ixdedorWireSWIGPINVOKE.new_Wire__SWIG_1(radius, resolutionPerUnitLength), true) {
  }

  public virtual Wire clone(Wire newWire) {
    // A null newWire is sent as a zero handle through getCPtr. The result is non-owning, so its
    // lifetime stays with the native side.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_clone__SWIG_0(swigCPtr, Wire.getCPtr(newWire));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public virtual Wire clone() {
    // Parameterless clone; the returned wrapper does not own the copy, and a zero pointer gives
    // null.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_clone__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public virtual bool add(WireNode node) {
    // Returns the native success flag; the node is passed by handle only, and ownership of the
    // managed wrapper does not change.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_0(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public virtual bool add(WireWinchController winchController) {
    // Adds a winch controller; the flag from native code reports whether it was accepted.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    return ret;
  }

  public virtual bool add(WireWinchController winchController, double pulledInLength) {
    // pulledInLength is forwarded unchanged alongside the controller.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_2(swigCPtr, WireWinchController.getCPtr(winchController), pulledInLength);
    return ret;
  }

  public virtual bool add(Link link, bool updateConnectionType) {
    // updateConnectionType is forwarded to native code; the overload below omits it.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_3(swigCPtr, Link.getCPtr(link), updateConnectionType);
    return ret;
  }

  public virtual bool add(Link link) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_4(swigCPtr, Link.getCPtr(link));
    return ret;
  }

  public virtual bool add(Link link, ixdedor.Vec3 relativeTranslate) {
    // relativeTranslate is a Vec3 passed by value to the native call.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_add__SWIG_5(swigCPtr, Link.getCPtr(link), relativeTranslate);
    return ret;
  }

  public virtual bool remove(WireNode node) {
    // Reports through its return value whether the node was removed.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_remove__SWIG_0(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public virtual bool remove(WireWinchController winchController) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_remove__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController));
    return ret;
  }

  public bool insert(WireNode node, double distanceFromStart, bool includeWinchPulledInLength) {
    // distanceFromStart places the node along the wire; includeWinchPulledInLength is forwarded to
    // say whether winch pulled-in length is counted in that distance.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_insert__SWIG_0(swigCPtr, WireNode.getCPtr(node), distanceFromStart, includeWinchPulledInLength);
    return ret;
  }

  public bool insert(WireNode node, double distanceFromStart) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_insert__SWIG_1(swigCPtr, WireNode.getCPtr(node), distanceFromStart);
    return ret;
  }

  public bool insert(WireNode node, ixdedor.Vec3 worldPoint) {
    // Inserts at a world point instead of a distance along the wire.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_insert__SWIG_2(swigCPtr, WireNode.getCPtr(node), worldPoint);
    return ret;
  }

  public bool reverse() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_reverse(swigCPtr);
    return ret;
  }

  public bool merge(Wire other) {
    // other is passed by handle; a null other reaches native code as a zero pointer.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_merge(swigCPtr, Wire.getCPtr(other));
    return ret;
  }

  public Wire cut(double distanceAlongWire, uint minimumResolution, bool includeWinchPulledInLength) {
    // Returns the new piece as a non-owning wrapper, or null when native code returns a zero
    // pointer. minimumResolution is unsigned, so negative values cannot be passed without a cast.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_cut__SWIG_0(swigCPtr, distanceAlongWire, minimumResolution, includeWinchPulledInLength);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public Wire cut(double distanceAlongWire, uint minimumResolution) {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_cut__SWIG_1(swigCPtr, distanceAlongWire, minimumResolution);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public Wire cut(ixdedor.Vec3 worldPoint, uint minimumResolution) {
    // Cut at the wire point given in world coordinates, with the same null and ownership rules.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_cut__SWIG_2(swigCPtr, worldPoint, minimumResolution);
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public virtual bool attach(WireNode node, bool begin) {
    // begin selects which end of the wire the node attaches to.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_attach__SWIG_0(swigCPtr, WireNode.getCPtr(node), begin);
    return ret;
  }

  public virtual bool attach(WireWinchController winchController, bool begin) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_attach__SWIG_1(swigCPtr, WireWinchController.getCPtr(winchController), begin);
    return ret;
  }

  public virtual bool detach(bool begin) {
    // begin selects which end is detached.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_detach(swigCPtr, begin);
    return ret;
  }

  public WireAttachmentController getBeginAttachment() {
    // Null when native code returns a zero pointer for the begin end; the wrapper is non-owning.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getBeginAttachment(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
  }

  public WireAttachmentController getEndAttachment() {
    // End-side counterpart of getBeginAttachment, with the same null rule.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getEndAttachment(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireAttachmentController(cPtr, false);
  }

  public bool initialized() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_initialized(swigCPtr);
    return ret;
  }

  public WireParameterController getParameterController() {
    // The controller belongs to the native side; the wrapper only borrows it.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getParameterController(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireParameterController(cPtr, false);
  }

  public WireGeometryController getGeometryController() {
    // Non-owning wrapper for the geometry controller, or null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getGeometryController(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireGeometryController(cPtr, false);
  }

  public SWIGTYPE_p_ixdedorWire__WireContactController getActiveContactController() {
    // Non-owning opaque wrapper; null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getActiveContactController(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireContactController(cPtr, false);
  }

  public virtual double getRestLength(bool includeWinches) {
    // includeWinches is forwarded to native code; the parameterless overload below omits it.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRestLength__SWIG_0(swigCPtr, includeWinches);
    return ret;
  }

  public virtual double getRestLength() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRestLength__SWIG_1(swigCPtr);
    return ret;
  }

  public double getRestLength(WireNode node1, WireNode node2) {
    // Rest length between two given nodes, both passed by handle.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRestLength__SWIG_2(swigCPtr, WireNode.getCPtr(node1), WireNode.getCPtr(node2));
    return ret;
  }

  public double findRestLength(bool includeWinches) {
    // findRestLength is a separate native entry point from getRestLength, with the same
    // includeWinches flag.
    double ret = ixdedorWireSWIGPINVOKE.Wire_findRestLength__SWIG_0(swigCPtr, includeWinches);
    return ret;
  }

  public double findRestLength() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_findRestLength__SWIG_1(swigCPtr);
    return ret;
  }

  public double getCurrentLength(bool includeWinches) {
    // Current length, with the same includeWinches choice as the rest-length calls.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_0(swigCPtr, includeWinches);
    return ret;
  }

  public double getCurrentLength() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_1(swigCPtr);
    return ret;
  }

  public double getCurrentLength(WireNode node1, WireNode node2) {
    // Current length between two nodes, both passed by handle.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getCurrentLength__SWIG_2(swigCPtr, WireNode.getCPtr(node1), WireNode.getCPtr(node2));
    return ret;
  }

  public double scaleToRestlength(double currentLength, WireNode node) {
    // node is forwarded together with currentLength; the result comes straight from native code.
    double ret = ixdedorWireSWIGPINVOKE.Wire_scaleToRestlength(swigCPtr, currentLength, WireNode.getCPtr(node));
    return ret;
  }

  public double getRestLengthScaler(WireNode node) {
    // Single value from native code for the given node, next to the scaleTo methods.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRestLengthScaler(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public double scaleToCurrentlength(double restLength, WireNode node) {
    // Takes a rest length and returns a current length for the given node.
    double ret = ixdedorWireSWIGPINVOKE.Wire_scaleToCurrentlength(swigCPtr, restLength, WireNode.getCPtr(node));
    return ret;
  }

  public double getCurrentLengthScaler(WireNode node) {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getCurrentLengthScaler(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public WireWinchController getWinchController(uint i) {
    // i is unsigned; a zero pointer from native code yields null.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getWinchController(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new WireWinchController(cPtr, false);
  }

  public double getMass() {
    // Mass value returned directly from native code.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getMass(swigCPtr);
    return ret;
  }

  public RenderIterator getRenderBeginIterator() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getRenderBeginIterator(swigCPtr);
    // Iterators are taken from RenderIterator's object pool instead of allocated, then
    // ReconfigurePooledObject binds the pooled wrapper to cPtr with ownership (true). The pool is
    // used only when cPtr is non-zero, so a null result takes no pool item.
    RenderIterator ret = (cPtr == IntPtr.Zero) ? null : RenderIterator.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero)
      ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public RenderIterator getRenderEndIterator() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getRenderEndIterator(swigCPtr);
    // Same pooled pattern as getRenderBeginIterator, for the end iterator.
    RenderIterator ret = (cPtr == IntPtr.Zero) ? null : RenderIterator.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero)
      ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public bool getRenderListEmpty() {
    // Single native flag for the render list.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getRenderListEmpty(swigCPtr);
    return ret;
  }

  public double findRestLengthFromStart(ixdedor.Vec3 point, bool includeWinchesPulledInLength) {
    // Distance from the start for a world point; the flag chooses whether winches' pulled-in
    // length is counted.
    double ret = ixdedorWireSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_0(swigCPtr, point, includeWinchesPulledInLength);
    return ret;
  }

  public double findRestLengthFromStart(ixdedor.Vec3 point) {
    double ret = ixdedorWireSWIGPINVOKE.Wire_findRestLengthFromStart__SWIG_1(swigCPtr, point);
    return ret;
  }

  public ixdedor.Vec3 findPoint(double distanceFromStart) {
    // Vec3 is returned by value from the native call, so no wrapper or ownership is involved.
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.Wire_findPoint__SWIG_0(swigCPtr, distanceFromStart);
    return ret;
  }

  public ixdedor.Vec3 findPoint(double distanceFromStart, bool includesWinchesPulledInLength) {
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.Wire_findPoint__SWIG_1(swigCPtr, distanceFromStart, includesWinchesPulledInLength);
    return ret;
  }

  public ixdedor.Vec3 findPoint(ixdedor.Vec3 point) {
    // Point overload: takes a Vec3 and returns a Vec3 by value from native code.
    ixdedor.Vec3 ret = ixdedorWireSWIGPINVOKE.Wire_findPoint__SWIG_2(swigCPtr, point);
    return ret;
  }

  public WireSegmentTensionData getTension(ixdedor.Vec3 point) {
    // Tension results are wrapped owning (true), so each call yields a native copy freed when the
    // wrapper is disposed.
    WireSegmentTensionData ret = new WireSegmentTensionData(ixdedorWireSWIGPINVOKE.Wire_getTension__SWIG_0(swigCPtr, point), true);
    return ret;
  }

  public WireSegmentTensionData getTension(double distanceFromStart) {
    WireSegmentTensionData ret = new WireSegmentTensionData(ixdedorWireSWIGPINVOKE.Wire_getTension__SWIG_1(swigCPtr, distanceFromStart), true);
    return ret;
  }

  public WireNodeTensionData getTension(WireNode node) {
    // Per-node tension uses WireNodeTensionData, also owned by the returned wrapper.
    WireNodeTensionData ret = new WireNodeTensionData(ixdedorWireSWIGPINVOKE.Wire_getTension__SWIG_2(swigCPtr, WireNode.getCPtr(node)), true);
    return ret;
  }

  public ixdedor.Material getMaterial() {
    // Non-owning wrapper; disposing it does not release the material.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getMaterial(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

  public virtual void setMaterial(ixdedor.Material material) {
    // The material is passed by handle; null becomes a zero pointer.
    ixdedorWireSWIGPINVOKE.Wire_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  public void setIsBendResistent(bool isBendResistant) {
    ixdedorWireSWIGPINVOKE.Wire_setIsBendResistent(swigCPtr, isBendResistant);
  }

  public void setPropertyContainer(ixdedor.PropertyContainer propertyContainer) {
    // The container is passed by handle; hasPropertyContainer below reports whether the native
    // side has one.
    ixdedorWireSWIGPINVOKE.Wire_setPropertyContainer(swigCPtr, ixdedor.PropertyContainer.getCPtr(propertyContainer));
  }

  public ixdedor.PropertyContainer getPropertyContainer() {
    // Non-owning wrapper, or null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getPropertyContainer__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRadius(swigCPtr);
    return ret;
  }

  public double getRadiusIncludingContactNodeOffsetDistanceMultiplier() {
    // Separate native getter from getRadius.
    double ret = ixdedorWireSWIGPINVOKE.Wire_getRadiusIncludingContactNodeOffsetDistanceMultiplier(swigCPtr);
    return ret;
  }

  public virtual void setRadius(double radius) {
    // Virtual setter forwarding the radius to native code.
    ixdedorWireSWIGPINVOKE.Wire_setRadius(swigCPtr, radius);
  }

  public void setResolutionPerUnitLength(double resolutionPerUnitLength) {
    // Forwarded to native code; the same value can be set at construction.
    ixdedorWireSWIGPINVOKE.Wire_setResolutionPerUnitLength(swigCPtr, resolutionPerUnitLength);
  }

  public double getResolutionPerUnitLength() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getResolutionPerUnitLength(swigCPtr);
    return ret;
  }

  public void setEnableCollisions(ixdedorCollide.Geometry geometry, bool enable) {
    // Per-geometry switch; the overloads below take a rigid body or apply to the wire as a whole.
    ixdedorWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
  }

  public void setEnableCollisions(ixdedor.RigidBody rb, bool enable) {
    ixdedorWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(rb), enable);
  }

  public void setEnableCollisions(bool enable) {
    ixdedorWireSWIGPINVOKE.Wire_setEnableCollisions__SWIG_2(swigCPtr, enable);
  }

  public void setActiveContactControllerType(SWIGTYPE_p_WireContactControllerType type) {
    // The type is passed by handle, and any native error is rethrown after the call.
    ixdedorWireSWIGPINVOKE.Wire_setActiveContactControllerType(swigCPtr, SWIGTYPE_p_WireContactControllerType.getCPtr(type));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_WireContactControllerType getActiveContactControllerType() {
    // The returned type wrapper owns its native value (true), unlike the controller getters.
    SWIGTYPE_p_WireContactControllerType ret = new SWIGTYPE_p_WireContactControllerType(ixdedorWireSWIGPINVOKE.Wire_getActiveContactControllerType(swigCPtr), true);
    return ret;
  }

  public bool getEnableCollisions() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_0(swigCPtr);
    return ret;
  }

  public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    // Per-geometry query, paired with the per-geometry setter above.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool getEnableCollisions(ixdedor.RigidBody rb) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getEnableCollisions__SWIG_2(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
   }

  public static void setEnableGroupWireCollision(ixdedorCollide.Space space, uint group, bool enable) {
    // Static and keyed by space and group id, so no single wire instance is involved.
    ixdedorWireSWIGPINVOKE.Wire_setEnableGroupWireCollision(ixdedorCollide.Space.getCPtr(space), group, enable);
  }

  public void setEnableSplitting(bool splitting) {
    // Flag forwarded to native code; getEnableSplitting reads it back.
    ixdedorWireSWIGPINVOKE.Wire_setEnableSplitting(swigCPtr, splitting);
  }

  public bool getEnableSplitting() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getEnableSplitting(swigCPtr);
    return ret;
  }

  public void addGroup(uint id) {
    // Numeric group id; the string overload below sends the name as UTF-8.
    ixdedorWireSWIGPINVOKE.Wire_addGroup__SWIG_0(swigCPtr, id);
  }

  public void addGroup(string name) {
    ixdedorWireSWIGPINVOKE.Wire_addGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    // Named groups check the pending-exception slot; the uint overloads do not.
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasGroup(uint id) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasGroup__SWIG_0(swigCPtr, id);
    return ret;
  }

  public bool hasGroup(string name) {
    // Named group query; the result is built before any recorded native error is rethrown.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeGroup(uint id) {
    ixdedorWireSWIGPINVOKE.Wire_removeGroup__SWIG_0(swigCPtr, id);
  }

  public void removeGroup(string name) {
    // Named removal, with the same pending-exception check as addGroup.
    ixdedorWireSWIGPINVOKE.Wire_removeGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasGeometry(ixdedorCollide.Geometry geometry) {
    // Geometry membership query, passed by handle.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool hasNode(WireNode node) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasNode(swigCPtr, WireNode.getCPtr(node));
    return ret;
  }

  public WireNode getFirstNode() {
    // Non-owning wrapper for the first node, or null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getFirstNode(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public WireNode getLastNode() {
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getLastNode(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
  }

  public void getGeometries(ixdedorCollide.GeometryPtrVector geoms) {
    // Fills the caller's vector rather than returning a new one; native errors are rethrown
    // afterwards.
    ixdedorWireSWIGPINVOKE.Wire_getGeometries(swigCPtr, ixdedorCollide.GeometryPtrVector.getCPtr(geoms));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGeometries() {
    ixdedorWireSWIGPINVOKE.Wire_removeGeometries(swigCPtr);
  }

  public void updateNodeTransforms() {
    ixdedorWireSWIGPINVOKE.Wire_updateNodeTransforms(swigCPtr);
  }

  public ixdedor.Frame getFrame() {
    // Non-owning frame wrapper, or null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getFrame(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public void setFrame(ixdedor.Frame frame) {
    ixdedorWireSWIGPINVOKE.Wire_setFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
  }

  public void setLinearVelocityDamping(double linearVelocityDamping) {
    ixdedorWireSWIGPINVOKE.Wire_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
  }

  public double getLinearVelocityDamping() {
    double ret = ixdedorWireSWIGPINVOKE.Wire_getLinearVelocityDamping(swigCPtr);
    return ret;
  }

  public bool hasContactNodesOn(ixdedor.RigidBody rb) {
    // Query keyed by rigid body; the overload below takes a geometry.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  public bool hasContactNodesOn(ixdedorCollide.Geometry geometry) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_hasContactNodesOn__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool replaceBodyInNodes(ixdedor.RigidBody currentBody, ixdedor.RigidBody newBody, ixdedorCollide.Geometry geometry) {
    // geometry is passed as a third handle; the overload below omits it.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(currentBody), ixdedor.RigidBody.getCPtr(newBody), ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool replaceBodyInNodes(ixdedor.RigidBody currentBody, ixdedor.RigidBody newBody) {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_replaceBodyInNodes__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(currentBody), ixdedor.RigidBody.getCPtr(newBody));
    return ret;
  }

  public bool changeRigidBody(WireNode node, ixdedor.RigidBody newRigidBody) {
    // Both the node and the new body are passed by handle; the result is the native flag.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_changeRigidBody(swigCPtr, WireNode.getCPtr(node), ixdedor.RigidBody.getCPtr(newRigidBody));
    return ret;
  }

  public void setSmoothedTension(double newSmoothedTension) {
    ixdedorWireSWIGPINVOKE.Wire_setSmoothedTension(swigCPtr, newSmoothedTension);
  }

  public override void preCollide(double arg0) {
    // The step hooks override WireSimulationProxy and forward the time value to native code
    // through swigCPtr.
    ixdedorWireSWIGPINVOKE.Wire_preCollide(swigCPtr, arg0);
  }

  public override void pre(double t) {
    ixdedorWireSWIGPINVOKE.Wire_pre(swigCPtr, t);
  }

  public override void post(double t) {
    ixdedorWireSWIGPINVOKE.Wire_post(swigCPtr, t);
  }

  public bool isStatic() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_isStatic(swigCPtr);
    return ret;
  }

  public bool simplify(ixdedor.Frame parentFrame) {
    // parentFrame is passed by handle; the overload below omits it.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_simplify__SWIG_0(swigCPtr, ixdedor.Frame.getCPtr(parentFrame));
    return ret;
  }

  public bool simplify() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_simplify__SWIG_1(swigCPtr);
    return ret;
  }

  public bool unsimplify() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_unsimplify(swigCPtr);
    return ret;
  }

  public bool isSimplified() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_isSimplified(swigCPtr);
    return ret;
  }

  public void setSolveType(ixdedor.Constraint.SolveType solveType) {
    // The enum is cast to int for marshalling, so its values must match the native enumeration.
    ixdedorWireSWIGPINVOKE.Wire_setSolveType(swigCPtr, (int)solveType);
  }

  public void uninitializeConstraint() {
    ixdedorWireSWIGPINVOKE.Wire_uninitializeConstraint(swigCPtr);
  }

  public bool shorten(WireNode toNode, bool fromBegin) {
    // fromBegin selects the end the wire is shortened from, down to toNode.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_shorten(swigCPtr, WireNode.getCPtr(toNode), fromBegin);
    return ret;
  }

  public void replaceContactNodesWithShapeContacts() {
    ixdedorWireSWIGPINVOKE.Wire_replaceContactNodesWithShapeContacts(swigCPtr);
  }

  public bool explicitReplaceWinchController(WireConnectingNode connectingNode, bool begin) {
    // begin selects which end's controller is replaced.
    bool ret = ixdedorWireSWIGPINVOKE.Wire_explicitReplaceWinchController(swigCPtr, WireConnectingNode.getCPtr(connectingNode), begin);
    return ret;
  }

  public void onCreateMergeSplitProperties() {
    ixdedorWireSWIGPINVOKE.Wire_onCreateMergeSplitProperties(swigCPtr);
  }

  public SWIGTYPE_p_ixdedorWire__WirePropertyController getPropertyController() {
    // Non-owning opaque wrapper, or null on a zero pointer.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_getPropertyController(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WirePropertyController(cPtr, false);
  }

  public new static Wire fromSerializable(ixdedor.Serializable obj) {
    // Hides the base method so the result is typed as Wire; a zero pointer gives null.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Wire(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    // Non-owning view of the same native object as Serializable.
    IntPtr cPtr = ixdedorWireSWIGPINVOKE.Wire_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The uuid wrapper owns its native value (true), so each call yields a separate object to
    // dispose.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorWireSWIGPINVOKE.Wire_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = ixdedorWireSWIGPINVOKE.Wire_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    // The string is marshalled by the invoke layer.
    string ret = ixdedorWireSWIGPINVOKE.Wire_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    ixdedorWireSWIGPINVOKE.Wire_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(ixdedor.Uuid uuid) {
    // Native errors from setting the uuid are rethrown after the call.
    ixdedorWireSWIGPINVOKE.Wire_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorWireSWIGPINVOKE.Wire_getEnableSerialization(swigCPtr);
    return ret;
  }

}

}

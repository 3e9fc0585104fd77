/*
 * Exposes a native cable object to managed code through P/Invoke calls: each wrapper holds a
 * pointer to the native object and passes it to the matching ixdedorCableSWIGPINVOKE entry point.
 * The LinkedStructure base class gets the upcast pointer from Cable_SWIGUpcast, so the base view
 * and the cable view reach the same native object. Constructors create a new native cable and own
 * it. Lookups, casts and getters wrap objects that already exist, with ownership false, so
 * disposing those wrappers never releases the native object. Native errors are held as a pending
 * exception that some wrappers check and rethrow after the call returns.
 */
namespace ixdedorCable {
using System;
using System.Runtime.InteropServices;

public class Cable : ixdedorSDK.LinkedStructure {
  /// <summary>
  /// This is the pointer as a Cable, which can differ from the upcast pointer kept by the base
  /// class. HandleRef keeps this wrapper reachable while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;
	
  public Cable(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCableSWIGPINVOKE.Cable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
	
  public static HandleRef getCPtr(Cable obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together; otherwise the base and derived views would address
  /// different native objects. Because the method is declared with new and not override, it runs
  /// only when called through a Cable-typed reference.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorCableSWIGPINVOKE.Cable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this instance. It releases only when this wrapper owns the object and the
  /// handle is non-zero. Clearing swigCMemOwn first makes a repeated Dispose skip the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced class is released by dropping one reference, not by deleting it. An access
      // violation raised by an already-deleted object is swallowed so that disposal can continue.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            /* Ignore exception, safest way to detach from unmanaged memory allocation if the referenced pointer is accidentaly deleted */
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned, non-referenced object cannot be deleted from managed code, so this throws.
          // The throw leaves the method before base.Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native cable.
  /// </summary>
  public Cable(double radius, double resolutionPerUnitLength) : this(ixdedorCableSWIGPINVOKE.new_Cable__SWIG_0(radius, resolutionPerUnitLength), true) {
  }

  /// <summary>
  /// The routing algorithm is passed by handle; a null argument becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public Cable(double radius, HomogeneousSegmentsRoute routingAlgorithm) : this(ixdedorCableSWIGPINVOKE.new_Cable__SWIG_1(radius, HomogeneousSegmentsRoute.getCPtr(routingAlgorithm)), true) {
  }

  public bool add(RoutingNode node) {
    return ixdedorCableSWIGPINVOKE.Cable_add(swigCPtr, RoutingNode.getCPtr(node));
  }

  public RouteInitializationReport tryInitialize() {
    // Each call wraps a newly returned report with ownership true, so disposing the report
    // releases only that native copy.
    RouteInitializationReport ret = new RouteInitializationReport(ixdedorCableSWIGPINVOKE.Cable_tryInitialize__SWIG_0(swigCPtr), true);
    return ret;
  }

  public RouteInitializationReport getInitializationReport() {
    RouteInitializationReport ret = new RouteInitializationReport(ixdedorCableSWIGPINVOKE.Cable_getInitializationReport(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same wrapping as the parameterless overload, with maxError forwarded to the native call.
  /// </summary>
  public RouteInitializationReport tryInitialize(double maxError) {
    RouteInitializationReport ret = new RouteInitializationReport(ixdedorCableSWIGPINVOKE.Cable_tryInitialize__SWIG_1(swigCPtr, maxError), true);
    return ret;
  }

  public SegmentRange getSegments() {
    SegmentRange ret = new SegmentRange(ixdedorCableSWIGPINVOKE.Cable_getSegments(swigCPtr), true);
    return ret;
  }

  public ulong getNumSegments() {
    return ixdedorCableSWIGPINVOKE.Cable_getNumSegments(swigCPtr);
  }

  public double getResolution() {
    return ixdedorCableSWIGPINVOKE.Cable_getResolution(swigCPtr);
  }

  public double getRadius() {
    return ixdedorCableSWIGPINVOKE.Cable_getRadius(swigCPtr);
  }

  public override double getRestLength() {
    return ixdedorCableSWIGPINVOKE.Cable_getRestLength(swigCPtr);
  }

  public override double getCurrentLength() {
    return ixdedorCableSWIGPINVOKE.Cable_getCurrentLength(swigCPtr);
  }

  public CableIterator begin() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_begin__SWIG_0(swigCPtr);
    // Iterators are taken from a shared object pool rather than newly built. When the pointer is
    // zero, the result is null and nothing is taken from the pool. When it is not, the pooled
    // object is re-pointed with ownership true.
    CableIterator ret = (cPtr == IntPtr.Zero) ? null : CableIterator.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public CableIterator end() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_end__SWIG_0(swigCPtr);
    CableIterator ret = (cPtr == IntPtr.Zero) ? null : CableIterator.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public CableIterator findLast() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_findLast(swigCPtr);
    CableIterator ret = (cPtr == IntPtr.Zero) ? null : CableIterator.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public CableProperties getCableProperties() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_getCableProperties(swigCPtr);
    // Ownership is false, so disposing the returned properties leaves the native properties in
    // place. The result is null when the native side returns a zero pointer.
    CableProperties ret = (cPtr == IntPtr.Zero) ? null : new CableProperties(cPtr, false);
    return ret;
  }

  public void setCableProperties(CableProperties cableProperties) {
    ixdedorCableSWIGPINVOKE.Cable_setCableProperties(swigCPtr, CableProperties.getCPtr(cableProperties));
  }

  public bool attach(CableIterator segment, ixdedor.RigidBody body, ixdedor.Vec3 relativeTranslate) {
    bool ret = ixdedorCableSWIGPINVOKE.Cable_attach__SWIG_0(swigCPtr, CableIterator.getCPtr(segment), ixdedor.RigidBody.getCPtr(body), relativeTranslate);
    // The native call records errors as a pending exception. That exception is rethrown here, so
    // the bool is returned only when no error was raised.
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool attach(CableIterator segment, ixdedor.RigidBody body, ixdedor.AffineMatrix4x4 relativeTransform) {
    bool ret = ixdedorCableSWIGPINVOKE.Cable_attach__SWIG_1(swigCPtr, CableIterator.getCPtr(segment), ixdedor.RigidBody.getCPtr(body), relativeTransform);
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Cable asCable(ixdedorSDK.Assembly assembly) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_asCable(ixdedorSDK.Assembly.getCPtr(assembly));
    // Yields null when the native cast returns a zero pointer. Otherwise it returns a non-owning
    // wrapper.
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    return ret;
  }

  public static Cable getCableForGeometry(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_getCableForGeometry__SWIG_0(ixdedorCollide.Geometry.getCPtr(geometry));
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    return ret;
  }

  public static Cable getCableForBody(ixdedor.RigidBody body) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_getCableForBody__SWIG_0(ixdedor.RigidBody.getCPtr(body));
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    return ret;
  }

  public static Cable find(ixdedorSDK.Simulation simulation, string name) {
    // The name is converted to UTF-8 bytes before the call. The pending-exception check runs after
    // the result is wrapped, so a native error still throws even when a wrapper was built.
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_find__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Cable find(ixdedorSDK.Simulation simulation, ixdedor.Uuid uuid) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_find__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.Uuid.getCPtr(uuid));
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CablePtrVector findAll(ixdedorSDK.Simulation simulation, string name) {
    // The returned vector is owned by its wrapper, unlike the single-cable lookups above.
    CablePtrVector ret = new CablePtrVector(ixdedorCableSWIGPINVOKE.Cable_findAll(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true);
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CablePtrVector getAll(ixdedorSDK.Simulation simulation) {
    CablePtrVector ret = new CablePtrVector(ixdedorCableSWIGPINVOKE.Cable_getAll(ixdedorSDK.Simulation.getCPtr(simulation)), true);
    return ret;
  }

  public CablePlasticity getCablePlasticity() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_getCablePlasticity(swigCPtr);
    CablePlasticity ret = (cPtr == IntPtr.Zero) ? null : new CablePlasticity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The members from here down are declared with new, so they hide the base-class versions and run
  /// only through a Cable-typed reference. Each forwards to a Cable-specific entry point.
  /// </summary>
  public new static Cable fromSerializable(ixdedor.Serializable obj) {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_fromSerializable(ixdedor.Serializable.getCPtr(obj));
    Cable ret = (cPtr == IntPtr.Zero) ? null : new Cable(cPtr, false);
    return ret;
  }

  public new ixdedor.Serializable asSerializable() {
    IntPtr cPtr = ixdedorCableSWIGPINVOKE.Cable_asSerializable(swigCPtr);
    ixdedor.Serializable ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
    return ret;
  }

  public new ixdedor.Uuid getUuid() {
    // getUuid wraps the returned uuid with ownership true, so each call yields a separately owned
    // object.
    ixdedor.Uuid ret = new ixdedor.Uuid(ixdedorCableSWIGPINVOKE.Cable_getUuid(swigCPtr), true);
    return ret;
  }

  public new uint getIndex() {
    return ixdedorCableSWIGPINVOKE.Cable_getIndex(swigCPtr);
  }

  public new string getClassName() {
    return ixdedorCableSWIGPINVOKE.Cable_getClassName(swigCPtr);
  }

  public new void setEnableSerialization(bool flag) {
    ixdedorCableSWIGPINVOKE.Cable_setEnableSerialization(swigCPtr, flag);
  }

  public new void setUuid(ixdedor.Uuid uuid) {
    // Errors from the native setter surface as a rethrown pending exception.
    ixdedorCableSWIGPINVOKE.Cable_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (ixdedorCableSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    return ixdedorCableSWIGPINVOKE.Cable_getEnableSerialization(swigCPtr);
  }

}

}

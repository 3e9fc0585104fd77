/*
 * Forwards merge and split control for rigid bodies, geometries, constraints and wires to a native
 * handler through ixdedorSDKSWIGPINVOKE. Static members act on per-object properties and
 * individual objects and need no handler instance. Instance members read and write enable flags,
 * group-pair rules, algorithms, merged bodies and thresholds on the native handler behind
 * swigCPtr. Single-object getters return non-owning wrappers, or null for a zero pointer, while
 * the vector and merged-body results differ in whether the wrapper owns its native object. Dispose
 * hands the native handler back through unreference when the class is referenced and this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorSDK {

public class MergeSplitHandler : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Referenced wrapper gets the pointer converted by MergeSplitHandler_SWIGUpcast, while
  /// swigCPtr keeps the unconverted pointer for the instance calls below.
  /// </summary>
  public MergeSplitHandler(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.MergeSplitHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For example, getCPtr(null) yields a HandleRef with a null wrapper and IntPtr.Zero, so native
  /// code receives a null handler pointer.
  /// </summary>
  public static HandleRef getCPtr(MergeSplitHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.MergeSplitHandler_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The native handler is released only while swigCMemOwn is set and the handle is non-zero.
    // Clearing the flag first makes a second call do nothing but base.Dispose, and the lock keeps
    // two threads from both seeing the flag set.
    lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          this.unreference();
        } catch (AccessViolationException) {
        }
      }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so these property helpers need no handler instance. Each overload picks its native
  /// entry point from the argument's static type. The returned wrapper does not own the native
  /// properties, and a zero pointer becomes null.
  /// </summary>
  static public MergeSplitProperties getOrCreateProperties(ixdedor.RigidBody rb) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the same null-on-zero mapping as getOrCreateProperties, so a null result is possible from
  /// either.
  /// </summary>
  static public MergeSplitProperties getProperties(ixdedor.RigidBody rb) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getOrCreateProperties(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_1(ixdedorCollide.Geometry.getCPtr(geometry));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getProperties(ixdedorCollide.Geometry geometry) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_2(ixdedorCollide.Geometry.getCPtr(geometry));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Constraint and ConstraintImplementation get separate overloads, each with its own native entry
  /// point. The compiler chooses between them from the argument's static type.
  /// </summary>
  static public MergeSplitProperties getOrCreateProperties(ixdedor.Constraint constraint) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_2(ixdedor.Constraint.getCPtr(constraint));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getProperties(ixdedor.Constraint constraint) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_4(ixdedor.Constraint.getCPtr(constraint));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getOrCreateProperties(ixdedor.ConstraintImplementation constraint) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_3(ixdedor.ConstraintImplementation.getCPtr(constraint));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getProperties(ixdedor.ConstraintImplementation constraint) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_6(ixdedor.ConstraintImplementation.getCPtr(constraint));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The Wire overloads follow the same pattern: a non-owning result, and null on a zero pointer.
  /// </summary>
  static public MergeSplitProperties getOrCreateProperties(ixdedorWire.Wire wire) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_4(ixdedorWire.Wire.getCPtr(wire));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  static public MergeSplitProperties getProperties(ixdedorWire.Wire wire) {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_8(ixdedorWire.Wire.getCPtr(wire));
    MergeSplitProperties ret = (cPtr == IntPtr.Zero) ? null : new MergeSplitProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each transferProperties overload passes both objects by pointer through its own native entry
  /// point. A null argument arrives as a zero pointer.
  /// </summary>
  static public void transferProperties(ixdedorCollide.Geometry source, ixdedorCollide.Geometry destination) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_0(ixdedorCollide.Geometry.getCPtr(source), ixdedorCollide.Geometry.getCPtr(destination));
  }

  static public void transferProperties(ixdedor.RigidBody source, ixdedor.RigidBody destination) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_1(ixdedor.RigidBody.getCPtr(source), ixdedor.RigidBody.getCPtr(destination));
  }

  /// <summary>
  /// These overloads take the wire as the first argument and a rigid body or a constraint as the
  /// second, each through a separate native entry point.
  /// </summary>
  static public void transferProperties(ixdedorWire.Wire wire, ixdedor.RigidBody rb) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_2(ixdedorWire.Wire.getCPtr(wire), ixdedor.RigidBody.getCPtr(rb));
  }

  static public void transferProperties(ixdedorWire.Wire wire, ixdedor.Constraint constraint) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_3(ixdedorWire.Wire.getCPtr(wire), ixdedor.Constraint.getCPtr(constraint));
  }

  /// <summary>
  /// Static query on one rigid body. The result is the native function's return value, and a null
  /// body is passed as a zero pointer.
  /// </summary>
  static public bool isMergedByHandler(ixdedor.RigidBody rb) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_isMergedByHandler(ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  /// <summary>
  /// Static and needs no handler instance. The bool is the native function's result for that body.
  /// </summary>
  static public bool split(ixdedor.RigidBody rb) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_split(ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  /// <summary>
  /// Each set/get pair below writes or reads one flag on the native handler behind swigCPtr. The
  /// wrapper caches nothing, so each getter asks the native side again.
  /// </summary>
  public void setEnable(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnable(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableSerialization(swigCPtr, enable);
  }

  public bool getEnableSerialization() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Global merge-split, global merge and global split are three separate native setters. Setting
  /// one here does not touch the others in managed code, and any link between them lives in native
  /// code.
  /// </summary>
  public void setEnableGlobalMergeSplit(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalMergeSplit(swigCPtr, enable);
  }

  public bool getEnableGlobalMergeSplit() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalMergeSplit(swigCPtr);
    return ret;
  }

  public void setEnableGlobalMerge(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalMerge(swigCPtr, enable);
  }

  public bool getEnableGlobalMerge() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalMerge(swigCPtr);
    return ret;
  }

  public void setEnableGlobalSplit(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalSplit(swigCPtr, enable);
  }

  public bool getEnableGlobalSplit() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalSplit(swigCPtr);
    return ret;
  }

  public void setEnableSplitOnSeparation(bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableSplitOnSeparation(swigCPtr, enable);
  }

  public bool getEnableSplitOnSeparation() {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableSplitOnSeparation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// String groups are turned into UTF-8 bytes, and each overload that converts a string checks for
  /// a pending native error afterward. For example, setEnableMergePair(3u, "wheels", true) goes to
  /// setEnableMergePair__SWIG_2 with "wheels" converted, then rethrows any pending error.
  /// </summary>
  public void setEnableMergePair(string group1, string group2, bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2), enable);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With two numeric groups no string is converted, and no pending error is checked.
  /// </summary>
  public void setEnableMergePair(uint group1, uint group2, bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_1(swigCPtr, group1, group2, enable);
  }

  public void setEnableMergePair(uint group1, string group2, bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_2(swigCPtr, group1, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2), enable);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableMergePair(string group1, uint group2, bool enable) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), group2, enable);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter overloads mirror the setters: they take the same group-type combinations, and the
  /// pending-error check appears only where a string was converted.
  /// </summary>
  public bool getEnableMergePair(string group1, string group2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableMergePair(uint group1, uint group2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_1(swigCPtr, group1, group2);
    return ret;
  }

  public bool getEnableMergePair(uint group1, string group2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_2(swigCPtr, group1, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group2));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableMergePair(string group1, uint group2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_3(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(group1), group2);
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The algorithm is passed as an opaque pointer wrapper, and the bool is the native result.
  /// </summary>
  public bool add(SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm mergeSplitAlgorithm) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_add(swigCPtr, SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm.getCPtr(mergeSplitAlgorithm));
    return ret;
  }

  public bool remove(SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm mergeSplitAlgorithm) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_remove(swigCPtr, SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm.getCPtr(mergeSplitAlgorithm));
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t getAlgorithms() {
    // With ownership true, disposing the returned wrapper releases the native vector it points to.
    SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedorSDK__MergeSplitAlgorithmRef_t(ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getAlgorithms(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t getMergedBodies() {
    // Ownership is false here, unlike getAlgorithms, so disposing the returned wrapper leaves the
    // native vector of merged bodies in place.
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__MergedBody_t_t(ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getMergedBodies(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hands a single edge interaction to the native handler, and the bool is the native result.
  /// </summary>
  public bool merge(ixdedor.MergedBody.EdgeInteraction edgeInteraction) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_merge(swigCPtr, ixdedor.MergedBody.EdgeInteraction.getCPtr(edgeInteraction));
    return ret;
  }

  public ixdedor.MergedBodyRef createMergedBody() {
    // The returned MergedBodyRef is built with ownership true, so that wrapper is responsible for
    // its native object.
    ixdedor.MergedBodyRef ret = new ixdedor.MergedBodyRef(ixdedorSDKSWIGPINVOKE.MergeSplitHandler_createMergedBody(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the merged body's pointer is passed, so a null body arrives as a zero pointer.
  /// </summary>
  public void registerMergedBody(ixdedor.MergedBody mergedBody) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_registerMergedBody(swigCPtr, ixdedor.MergedBody.getCPtr(mergedBody));
  }

  public GeometryContactMergeSplitThresholds getGlobalContactThresholds() {
    // The three threshold getters return non-owning wrappers, or null on a zero pointer. Changes
    // made through them act on the native objects the pointers refer to.
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getGlobalContactThresholds(swigCPtr);
    GeometryContactMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new GeometryContactMergeSplitThresholds(cPtr, false);
    return ret;
  }

  public ConstraintMergeSplitThresholds getGlobalConstraintThresholds() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getGlobalConstraintThresholds(swigCPtr);
    ConstraintMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new ConstraintMergeSplitThresholds(cPtr, false);
    return ret;
  }

  public WireMergeSplitThresholds getGlobalWireThresholds() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getGlobalWireThresholds(swigCPtr);
    WireMergeSplitThresholds ret = (cPtr == IntPtr.Zero) ? null : new WireMergeSplitThresholds(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each mayMerge overload calls a separate native entry point chosen by its argument types. The
  /// four-argument form also passes explicit properties for each body.
  /// </summary>
  public bool mayMerge(ixdedor.RigidBody rb1, ixdedor.RigidBody rb2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb1), ixdedor.RigidBody.getCPtr(rb2));
    return ret;
  }

  public bool mayMerge(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
    return ret;
  }

  public bool mayMerge(ixdedor.RigidBody rb1, MergeSplitProperties p1, ixdedor.RigidBody rb2, MergeSplitProperties p2) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_2(swigCPtr, ixdedor.RigidBody.getCPtr(rb1), MergeSplitProperties.getCPtr(p1), ixdedor.RigidBody.getCPtr(rb2), MergeSplitProperties.getCPtr(p2));
    return ret;
  }

  public bool maySplit(ixdedor.RigidBody rb) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_maySplit__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  /// <summary>
  /// Passes the properties alongside the body through a different native entry point from the
  /// one-argument maySplit.
  /// </summary>
  public bool maySplit(ixdedor.RigidBody rb, MergeSplitProperties properties) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_maySplit__SWIG_1(swigCPtr, ixdedor.RigidBody.getCPtr(rb), MergeSplitProperties.getCPtr(properties));
    return ret;
  }

  /// <summary>
  /// These two take only a properties object and pass it by pointer together with the handler, so
  /// null becomes a zero pointer.
  /// </summary>
  public bool mayMergeProperties(MergeSplitProperties properties) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_mayMergeProperties(swigCPtr, MergeSplitProperties.getCPtr(properties));
    return ret;
  }

  public bool maySplitProperties(MergeSplitProperties properties) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_maySplitProperties(swigCPtr, MergeSplitProperties.getCPtr(properties));
    return ret;
  }

  /// <summary>
  /// The Simulation wrapper does not own its native object, and a zero pointer yields null.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_getSimulation(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The filename is passed as a plain string, not through StringToUtf8Bytes, and no pending native
  /// error is checked afterward.
  /// </summary>
  public bool writeConnectivityGraph(string filename) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_writeConnectivityGraph(swigCPtr, filename);
    return ret;
  }

  /// <summary>
  /// A static get/set pair on a rigid body's flag that needs no handler instance.
  /// </summary>
  static public bool isMergedGranulate(ixdedor.RigidBody rb) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_isMergedGranulate(ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  static public void setIsMergedGranulate(ixdedor.RigidBody rb, bool flag) {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_setIsMergedGranulate(ixdedor.RigidBody.getCPtr(rb), flag);
  }

  /// <summary>
  /// Virtual, so a subclass can override it. This version forwards to the native postIntegrate on
  /// swigCPtr.
  /// </summary>
  public virtual void postIntegrate() {
    ixdedorSDKSWIGPINVOKE.MergeSplitHandler_postIntegrate(swigCPtr);
  }

  /// <summary>
  /// Both arguments are passed by pointer. The pending-error check after the call rethrows any
  /// error the native side recorded before ret is returned.
  /// </summary>
  public bool isDefault(MergeSplitThresholds thresholds, SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm__Callback callback) {
    bool ret = ixdedorSDKSWIGPINVOKE.MergeSplitHandler_isDefault(swigCPtr, MergeSplitThresholds.getCPtr(thresholds), SWIGTYPE_p_ixdedorSDK__MergeSplitAlgorithm__Callback.getCPtr(callback));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

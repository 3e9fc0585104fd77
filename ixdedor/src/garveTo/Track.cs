/*
 * Wraps a native track of nodes and wheels as a LinkedStructure subclass, so it can be created,
 * looked up in a simulation, initialized and queried. It keeps two handles: its own swigCPtr for
 * track calls, and an upcast pointer held by the base class. ReconfigureSwigPointer updates both
 * together. Lookups and getters return non-owning wrappers, or null for a zero pointer.
 * Constructors and calls that return vectors, node ranges or Uuids give owning wrappers. Members
 * marked new hide the base versions, so the static type of the reference decides which runs.
 */
using System;
using System.Runtime.InteropServices;
using ixdedorCollide;

namespace garveTo {
  public class Track : ixdedorSDK.LinkedStructure {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer after Track_SWIGUpcast, together with cMemoryOwn. The
    /// swigCMemOwn that Dispose reads is not declared here; it is inherited from the base.
    /// </summary>
    public Track(IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.Track_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static new global::System.Runtime.InteropServices.HandleRef getCPtr(Track obj) {
      // Null becomes a zero handle, which native calls receive as a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both handles must change together, the base getting the upcast form, so track calls and
    /// base-class calls reach the same object.
    /// </summary>
    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(garveToSWIGPINVOKE.Track_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A referenced track is released through unreference().
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // ignore, since for referenced classes, this is expected to happen if the swigCPtr has been modified
          }
          }
        } else {
          // An owned track that is not a referenced class cannot be deleted from here, so this
          // throws MethodAccessException after clearing the ownership flag.
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        // By this point swigCMemOwn has been cleared on both owned paths before the base class
        // runs.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Non-owning wrapper for the track tied to rb, or null when the native lookup returns a zero
    /// pointer.
    /// </summary>
    public static new Track get(ixdedor.RigidBody rb) {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_get__SWIG_0(ixdedor.RigidBody.getCPtr(rb));
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      return ret;
    }

    public static Track find(ixdedorSDK.Simulation simulation, string name) {
      // The name is converted to UTF-8 bytes for the native call. The result is non-owning, or
      // null when nothing matches.
      IntPtr cPtr = garveToSWIGPINVOKE.Track_find__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Track find(ixdedorSDK.Simulation simulation, ixdedor.Uuid uuid) {
      // Same lookup keyed by Uuid, with the same null and ownership rules.
      IntPtr cPtr = garveToSWIGPINVOKE.Track_find__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.Uuid.getCPtr(uuid));
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TrackPtrVector findAll(ixdedorSDK.Simulation simulation) {
      // The vector wrapper owns its native storage, unlike the single-track lookups.
      TrackPtrVector ret = new TrackPtrVector(garveToSWIGPINVOKE.Track_findAll__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation)), true);
      return ret;
    }

    public static TrackPtrVector findAll(ixdedorSDK.Simulation simulation, string name) {
      TrackPtrVector ret = new TrackPtrVector(garveToSWIGPINVOKE.Track_findAll__SWIG_1(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning wrapper around a newly created native track.
    /// </summary>
    public Track(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) : this(garveToSWIGPINVOKE.new_Track__SWIG_0(numberOfNodes, width, thickness, initialDistanceTension), true) {
    }

    /// <summary>
    /// Overload without initialDistanceTension; it calls a separate native constructor.
    /// </summary>
    public Track(ulong numberOfNodes, double width, double thickness) : this(garveToSWIGPINVOKE.new_Track__SWIG_1(numberOfNodes, width, thickness), true) {
    }

    public TrackWheel findReferenceWheel() {
      // Non-owning wrapper, or null for a zero pointer.
      IntPtr cPtr = garveToSWIGPINVOKE.Track_findReferenceWheel(swigCPtr);
      TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
      return ret;
    }

    public TrackWheel getWheel(ixdedor.RigidBody rb) {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_getWheel(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
      TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
      return ret;
    }

    public ulong getNumNodes() {
      ulong ret = garveToSWIGPINVOKE.Track_getNumNodes(swigCPtr);
      return ret;
    }

    public TrackNode getNode(ulong index) {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_getNode(swigCPtr, index);
      // Null when the native call returns a zero pointer; otherwise a non-owning node wrapper.
      TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
      return ret;
    }

    public ulong getNodeIndex(ixdedor.RigidBody rb) {
      ulong ret = garveToSWIGPINVOKE.Track_getNodeIndex(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
      return ret;
    }

    public TrackInternalMergeProperties getInternalMergeProperties() {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_getInternalMergeProperties(swigCPtr);
      // Non-owning wrapper or null; disposing it frees nothing.
      TrackInternalMergeProperties ret = (cPtr == IntPtr.Zero) ? null : new TrackInternalMergeProperties(cPtr, false);
      return ret;
    }

    public TrackProperties getProperties() {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_getProperties(swigCPtr);
      TrackProperties ret = (cPtr == IntPtr.Zero) ? null : new TrackProperties(cPtr, false);
      return ret;
    }

    public void setProperties(TrackProperties properties) {
      garveToSWIGPINVOKE.Track_setProperties(swigCPtr, TrackProperties.getCPtr(properties));
    }

    public ixdedor.UInt32Vector onPreGetNodeContacts(TrackWheel wheel) {
      // The returned vector owns its native storage.
      ixdedor.UInt32Vector ret = new ixdedor.UInt32Vector(garveToSWIGPINVOKE.Track_onPreGetNodeContacts(swigCPtr, TrackWheel.getCPtr(wheel)), true);
      return ret;
    }

    public virtual bool initialize(TrackNodeOnInitializeCallback onInitializeCallback) {
      bool ret = garveToSWIGPINVOKE.Track_initialize__SWIG_0(swigCPtr, TrackNodeOnInitializeCallback.getCPtr(onInitializeCallback));
      return ret;
    }

    public virtual bool initialize() {
      bool ret = garveToSWIGPINVOKE.Track_initialize__SWIG_1(swigCPtr);
      return ret;
    }

    public virtual bool reinitialize(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) {
      bool ret = garveToSWIGPINVOKE.Track_reinitialize__SWIG_0(swigCPtr, numberOfNodes, width, thickness, initialDistanceTension);
      return ret;
    }

    public virtual bool reinitialize(ulong numberOfNodes, double width, double thickness) {
      bool ret = garveToSWIGPINVOKE.Track_reinitialize__SWIG_1(swigCPtr, numberOfNodes, width, thickness);
      return ret;
    }

    public virtual void handleGeometryContact(GeometryContact gc) {
      garveToSWIGPINVOKE.Track_handleGeometryContact(swigCPtr, GeometryContact.getCPtr(gc));
    }

    public bool add(TrackWheel wheel) {
      bool ret = garveToSWIGPINVOKE.Track_add(swigCPtr, TrackWheel.getCPtr(wheel));
      return ret;
    }

    public bool remove(TrackWheel wheel) {
      bool ret = garveToSWIGPINVOKE.Track_remove(swigCPtr, TrackWheel.getCPtr(wheel));
      return ret;
    }

    public TrackNodeRange nodes() {
      // Owning range over all nodes. The overload taking an IndexRange also rethrows any pending
      // native exception.
      TrackNodeRange ret = new TrackNodeRange(garveToSWIGPINVOKE.Track_nodes__SWIG_0(swigCPtr), true);
      return ret;
    }

    public TrackNodeRange nodes(IndexRange range) {
      TrackNodeRange ret = new TrackNodeRange(garveToSWIGPINVOKE.Track_nodes__SWIG_1(swigCPtr, IndexRange.getCPtr(range)), true);
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TrackWheelRefVector getWheels() {
      // Owning vector wrapper.
      TrackWheelRefVector ret = new TrackWheelRefVector(garveToSWIGPINVOKE.Track_getWheels(swigCPtr), true);
      return ret;
    }

    public static new Track fromSerializable(ixdedor.Serializable obj) {
      // Null when native code returns a zero pointer; otherwise a non-owning track wrapper.
      IntPtr cPtr = garveToSWIGPINVOKE.Track_fromSerializable(ixdedor.Serializable.getCPtr(obj));
      Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
      return ret;
    }

    public new ixdedor.Serializable asSerializable() {
      IntPtr cPtr = garveToSWIGPINVOKE.Track_asSerializable(swigCPtr);
      ixdedor.Serializable ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
      return ret;
    }

    public new ixdedor.Uuid getUuid() {
      // The Uuid wrapper owns its native object, so it is freed on Dispose or by the finalizer.
      ixdedor.Uuid ret = new ixdedor.Uuid(garveToSWIGPINVOKE.Track_getUuid(swigCPtr), true);
      return ret;
    }

    public new uint getIndex() {
      uint ret = garveToSWIGPINVOKE.Track_getIndex(swigCPtr);
      return ret;
    }

    public new string getClassName() {
      string ret = garveToSWIGPINVOKE.Track_getClassName(swigCPtr);
      return ret;
    }

    public new void setEnableSerialization(bool flag) {
      garveToSWIGPINVOKE.Track_setEnableSerialization(swigCPtr, flag);
    }

    public new void setUuid(ixdedor.Uuid uuid) {
      garveToSWIGPINVOKE.Track_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
      if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public new bool getEnableSerialization() {
      bool ret = garveToSWIGPINVOKE.Track_getEnableSerialization(swigCPtr);
      return ret;
    }
  }
}

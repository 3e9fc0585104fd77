namespace garveTo {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle over a native reference-counted pointer to a Track. Wrappers built with
/// cMemoryOwn true release the native object on Dispose or finalization. Wrappers built with false,
/// which is how most returned objects here are made, only borrow it and must not outlive its owner.
/// </summary>
public class TrackRef : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object. It is cleared before
  /// the release so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should
  /// release the pointer; a zero pointer is accepted and never released.
  /// </summary>
  public TrackRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
	swigCMemOwn = cMemoryOwn;
	swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// A null wrapper maps to a zero handle, so passing null to any method here hands native code a
	/// null pointer instead of throwing in managed code.
	/// </summary>
	public static HandleRef getCPtr(TrackRef obj) {
	  if (obj != null) {
		return obj.swigCPtr;
	  }
	  else {
		return new HandleRef(null, IntPtr.Zero);
	  }
	}

	/// <summary>
	/// Only swaps the pointer. The ownership flag is left as it is, and the previously held native
	/// object is not released here.
	/// </summary>
	protected void ReconfigureSwigPointer( IntPtr cPtr )
	{
		swigCPtr = new HandleRef(this, cPtr);
	}

	~TrackRef() {
		// Runs only if Dispose() was never called. The disposing flag is not consulted, so the
		// finalizer and explicit disposal release the native object the same way.
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		// After an explicit release the finalizer has nothing left to do. It would also be a no-op
		// because swigCMemOwn is already false.
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		// Serializes explicit Dispose on a user thread against the finalizer thread, so only one
		// of them can see swigCMemOwn as true.
		lock(this) {
			// For reference-counted classes an owning wrapper gives up its claim through
			// unreference(). Native code then deletes the object only when the count reaches zero;
			// this wrapper never deletes it directly.
			if (isReferencedClass()) {
				if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
					// Cleared before the native call, so a throwing unreference() is not retried
					// by a later Dispose or by the finalizer.
					swigCMemOwn = false;
					try {
						// An access violation here means native code already destroyed the object.
						// It is swallowed so disposal and finalization do not crash on an object
						// that is already gone.
						unreference();
					}
					catch(System.AccessViolationException) {
						// Native object might be deleted by native code
					}
				}
			}
			else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				// Same ordering as above: ownership is dropped first, then the native object is
				// deleted exactly once.
				swigCMemOwn = false;
				garveToSWIGPINVOKE.delete_TrackRef(swigCPtr);
			}
		}
	}

  /// <summary>
  /// Creates a new native empty reference owned by this wrapper.
  /// </summary>
  public TrackRef() : this(garveToSWIGPINVOKE.new_TrackRef__SWIG_0(), true) {
  }

  /// <summary>
  /// The native reference takes a count on ptr. Disposing this wrapper gives that count back but
  /// does not dispose the Track wrapper passed in.
  /// </summary>
  public TrackRef(Track ptr) : this(garveToSWIGPINVOKE.new_TrackRef__SWIG_1(Track.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy construction yields a second owning handle to the same native Track; each handle must be
  /// disposed on its own. A native error during the copy is rethrown after the owning wrapper
  /// already exists.
  /// </summary>
  public TrackRef(TrackRef rp) : this(garveToSWIGPINVOKE.new_TrackRef__SWIG_2(TrackRef.getCPtr(rp)), true) {
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackRef Assign(TrackRef rp) {
    // The returned wrapper does not own its pointer, so disposing it releases nothing. This
    // instance keeps its own ownership.
    TrackRef ret = new TrackRef(garveToSWIGPINVOKE.TrackRef_Assign__SWIG_0(swigCPtr, TrackRef.getCPtr(rp)), false);
    // Native errors are stored as a pending exception during the call and rethrown here. Methods
    // without this check surface nothing from native failures.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackRef Assign(Track ptr) {
    // Unlike the TrackRef overload, no pending-exception check follows, so a native failure here
    // is not rethrown.
    TrackRef ret = new TrackRef(garveToSWIGPINVOKE.TrackRef_Assign__SWIG_1(swigCPtr, Track.getCPtr(ptr)), false);
    return ret;
  }

	public bool LessThan(TrackRef rp) { 
		// Gives an ordering between two references, for example for sorted containers. A null rp
		// is passed as a zero handle.
		bool ret = garveToSWIGPINVOKE.TrackRef_LessThan(swigCPtr, TrackRef.getCPtr(rp));
		if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret; 
	}

  public Track __ref__() {
    // Unlike __deref__ and get, a zero pointer is not mapped to null here. An empty reference
    // yields a Track wrapping a zero pointer.
    Track ret = new Track(garveToSWIGPINVOKE.TrackRef___ref__(swigCPtr), false);
    return ret;
  }

  public Track __deref__() {
    // Zero pointer means the reference is empty; the caller gets null.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
  }

  public Track get() {
    // Returns a borrowed Track. It stays usable only while some owning reference keeps the native
    // object alive.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
  }

  public bool Not() {
    bool ret = garveToSWIGPINVOKE.TrackRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = garveToSWIGPINVOKE.TrackRef_isValid(swigCPtr);
    return ret;
  }

  public Track release() {
    // The returned Track wrapper does not own the pointer. Whatever count the native side hands
    // over is not given back by disposing that wrapper.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
  }

  public void forceClear() {
    // Clears the native reference without going through Dispose. swigCMemOwn stays as it was.
    garveToSWIGPINVOKE.TrackRef_forceClear(swigCPtr);
  }

  public void swap(TrackRef rp) {
    // Exchanges the native targets of the two references. Each wrapper keeps its own ownership
    // flag.
    garveToSWIGPINVOKE.TrackRef_swap(swigCPtr, TrackRef.getCPtr(rp));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Performs a recursive search for the first track matching the provided name. First the simulation is searched and any Assembly contained in the simulation is then searched.
/// </summary>
  public Track find(ixdedorSDK.Simulation simulation, string name) {
    // Strings are encoded as UTF-8 before crossing to native code. getName decodes the same way,
    // so names round-trip through these two paths.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_find__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    // The wrapper is built before the pending check. It is non-owning, so dropping it when the
    // check throws releases nothing.
    Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Track find(ixdedorSDK.Simulation simulation, ixdedor.Uuid uuid) {
    // Returns null when no track has this uuid in the simulation.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_find__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.Uuid.getCPtr(uuid));
    Track ret = (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackPtrVector findAll(ixdedorSDK.Simulation simulation) {
    // The vector is owned by the returned wrapper and freed when that wrapper is disposed. The
    // Track entries inside it are separate.
    TrackPtrVector ret = new TrackPtrVector(garveToSWIGPINVOKE.TrackRef_findAll__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation)), true);
    return ret;
  }

  public TrackPtrVector findAll(ixdedorSDK.Simulation simulation, string name) {
    TrackPtrVector ret = new TrackPtrVector(garveToSWIGPINVOKE.TrackRef_findAll__SWIG_1(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// \return the wheel set as the reference wheel or NULL if no reference wheel is explicitly specified. When no reference wheel is set it is undefined which wheel is selected.
/// </summary>
  public TrackWheel findReferenceWheel() {
    // Null when no reference wheel was set, which is distinct from there being no wheels.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_findReferenceWheel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

  /// <summary>
/// Attempts to find the wheel belonging to this track with the provided rb as its wheel body
/// </summary>
/// <returns>
/// the wheel with the provided wheel body, NULL if no wheel belonging to this track has the provided rb as wheel body
/// </returns>
  public TrackWheel getWheel(ixdedor.RigidBody rb) {
    // Null both for an rb that is not a wheel body of this track and for a null rb.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getWheel(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
  }

  /// <summary>
/// \return the number of track nodes in the track
/// </summary>
  public ulong getNumNodes() {
    ulong ret = garveToSWIGPINVOKE.TrackRef_getNumNodes(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the track node with the provided index [0, getNumNodes()[
/// </summary>
  public TrackNode getNode(ulong index) {
    // index must be in [0, getNumNodes()). A zero pointer from native code becomes null.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getNode(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
  }

  /// <summary>
/// Attempts to find the track node index for the provided node
/// </summary>
/// <returns>
/// the node index if the RigidBody rb is a node belonging to this Track
/// </returns>
  public ulong getNodeIndex(ixdedor.RigidBody rb) {
    // Result is a native index. This wrapper defines no sentinel for an rb that is not a node.
    ulong ret = garveToSWIGPINVOKE.TrackRef_getNodeIndex(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  public TrackInternalMergeProperties getInternalMergeProperties() {
    // Borrowed object owned by the track. A zero pointer becomes null.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getInternalMergeProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TrackInternalMergeProperties(cPtr, false);
  }

  /// <summary>
/// \return pointer to the properties of this track.
/// </summary>
  public TrackProperties getProperties() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getProperties(swigCPtr);
    // Returns a borrowed wrapper over the track's properties object.
    return (cPtr == IntPtr.Zero) ? null : new TrackProperties(cPtr, false);
  }

  public void setProperties(TrackProperties properties) {
    // A null properties wrapper is passed as a zero handle.
    garveToSWIGPINVOKE.TrackRef_setProperties(swigCPtr, TrackProperties.getCPtr(properties));
  }

  /// <summary>
/// Virtual callback function called from the wheel's preCollide method.
/// 
/// This method is used to collect nodes that may be close the wheel in this timestep.
/// </summary>
  public ixdedor.UInt32Vector onPreGetNodeContacts(TrackWheel wheel) {
    // The index vector is owned by the returned wrapper and freed on its disposal.
    ixdedor.UInt32Vector ret = new ixdedor.UInt32Vector(garveToSWIGPINVOKE.TrackRef_onPreGetNodeContacts(swigCPtr, TrackWheel.getCPtr(wheel)), true);
    return ret;
  }

  /// <summary>
/// Initializes the track, assigning nodes and connecting them with hinges/constraints
/// </summary>
/// <returns>
/// true if initialized correctly and successfully
/// </returns>
  public bool initialize(TrackNodeOnInitializeCallback onInitializeCallback) {
    // A false result means initialization failed. No exception is raised for it here.
    bool ret = garveToSWIGPINVOKE.TrackRef_initialize__SWIG_0(swigCPtr, TrackNodeOnInitializeCallback.getCPtr(onInitializeCallback));
    return ret;
  }

  public bool initialize() {
    bool ret = garveToSWIGPINVOKE.TrackRef_initialize__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
/// Reinitializes the track with the provided number of nodes. The track will be unbound during the reinitialization. 
/// </summary>
/// \param numberOfNodes - desired number of nodes in track
/// \param width - desired width of the track [m]
/// \param thickness - desired thickness of the track [m]
/// \param initialDistanceTension - distance inital tension [m] (default 0.0)
/// \return if the reinitialization was successful
  public bool reinitialize(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) {
    // Sizes are in meters. The track is unbound while this runs, and false reports a failed
    // reinitialization without throwing.
    bool ret = garveToSWIGPINVOKE.TrackRef_reinitialize__SWIG_0(swigCPtr, numberOfNodes, width, thickness, initialDistanceTension);
    return ret;
  }

  public bool reinitialize(ulong numberOfNodes, double width, double thickness) {
    // Same as the four-argument overload, with initialDistanceTension left to the native default.
    bool ret = garveToSWIGPINVOKE.TrackRef_reinitialize__SWIG_1(swigCPtr, numberOfNodes, width, thickness);
    return ret;
  }

	/// <summary>
/// Contact handler method for contacts between an outside (not in the track component collection) rigid body and
/// * any track node with a rigid body belonging to the track
/// * any wheels in the track
/// The track is the owner of the GeometryContact and is logging the contact with rigid bodies that should have their
/// contact solve removed.
/// <param name="gc">The geometry contact instance under handling.</param>
	/// </summary>
  public void handleGeometryContact(ixdedorCollide.GeometryContact gc) {
    garveToSWIGPINVOKE.TrackRef_handleGeometryContact(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(gc));
  }

  /// <summary>
/// Virtual function to add wheels to track, initializing contact handler if necessary
/// </summary>
/// <returns>
/// true if wheel was added successfully
/// </returns>
  public bool add(TrackWheel wheel) {
    // false reports a wheel that could not be added; nothing is thrown.
    bool ret = garveToSWIGPINVOKE.TrackRef_add(swigCPtr, TrackWheel.getCPtr(wheel));
    return ret;
  }

  /// <summary>
/// Virtual function to remove wheels to track, removing contact handler if this is the last wheel to remove
/// </summary>
/// <returns>
/// true if wheel was removed successfully or if wheel is not belonging to this track
/// </returns>
  public bool remove(TrackWheel wheel) {
    // true is also returned for a wheel that never belonged to this track, so true does not prove
    // a removal happened.
    bool ret = garveToSWIGPINVOKE.TrackRef_remove(swigCPtr, TrackWheel.getCPtr(wheel));
    return ret;
  }

  /// <summary>
/// Provides an iterator over the nodes contained in the Track.
/// </summary>
/// \return an iterator pointing to the beginning of the track nodes.
///
/// \note: The lifetime of the returned range is bound to the Track (the track must exist as long as the range is usable).
  public TrackNodeRange nodes() {
    // The range wrapper itself is owned, but it iterates nodes held by the track. Do not use it
    // after the track is released.
    TrackNodeRange ret = new TrackNodeRange(garveToSWIGPINVOKE.TrackRef_nodes__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
/// Shorthand for Track::nodes().
/// </summary>
  public TrackNodeRange nodes(IndexRange range) {
    TrackNodeRange ret = new TrackNodeRange(garveToSWIGPINVOKE.TrackRef_nodes__SWIG_1(swigCPtr, IndexRange.getCPtr(range)), true);
    // An invalid IndexRange is reported by native code as a pending exception and rethrown here.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackWheelRefVector getWheels() {
    // The vector wrapper is owned and freed on disposal; the wheel references it holds are
    // separate from it.
    TrackWheelRefVector ret = new TrackWheelRefVector(garveToSWIGPINVOKE.TrackRef_getWheels(swigCPtr), true);
    return ret;
  }

  public Track fromSerializable(ixdedor.Serializable obj) {
    // Null when obj is not a Track or is null.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_fromSerializable(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new Track(cPtr, false);
  }

  public ixdedor.Serializable asSerializable() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_asSerializable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
  }

  public ixdedor.Uuid getUuid() {
    // The returned Uuid is an owned copy and is freed when its wrapper is disposed.
    ixdedor.Uuid ret = new ixdedor.Uuid(garveToSWIGPINVOKE.TrackRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = garveToSWIGPINVOKE.TrackRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = garveToSWIGPINVOKE.TrackRef_getClassName(swigCPtr);
    return ret;
  }

	/// <summary>
		/// Allow this instance to be serialized when storing a simulation to file or stream.
		/// <param name="flag">Use true to enable serialization.</param>
	/// </summary>
  public void setEnableSerialization(bool flag) {
    garveToSWIGPINVOKE.TrackRef_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
/// Sets the uuid of this object to the provided value.
/// </summary>
/// \param uuid [in] The specified uuid to set.
/// \exception ixdedor.Exception if the specified uuid is already in use (by another object).
  public void setUuid(ixdedor.Uuid uuid) {
    // A uuid already used by another object is raised natively and rethrown by the check below.
    garveToSWIGPINVOKE.TrackRef_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
		/// \return true if this instance can be serialized when being stored to file or stream.
	/// </summary>
  public bool getEnableSerialization() {
    bool ret = garveToSWIGPINVOKE.TrackRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setMaterial(ixdedor.Material material) {
    garveToSWIGPINVOKE.TrackRef_setMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
  }

  public ixdedor.Material getMaterial() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getMaterial(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Material(cPtr, false);
  }

	/// <summary>
		/// \return the unique id of this line (not serializable).
	/// </summary>
  public uint getUniqueId() {
    // Not serializable, so it can differ after a simulation is stored and restored.
    uint ret = garveToSWIGPINVOKE.TrackRef_getUniqueId(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the collision group id used to ignore collisions between collidables in this line (not serializable).
/// </summary>
  public uint getDisabledCollisionGroupId() {
    // Also not serializable.
    uint ret = garveToSWIGPINVOKE.TrackRef_getDisabledCollisionGroupId(swigCPtr);
    return ret;
  }

  /// <summary>
/// Shortcut for setting collisions to all geometries in given rigid body. Note that this will not handle explicit geometry contact
/// </summary>
  public void setEnableCollisions(ixdedor.RigidBody rb, bool enable) {
    garveToSWIGPINVOKE.TrackRef_setEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb), enable);
  }

  public void setEnableCollisions(ixdedorCollide.Geometry geometry, bool enable) {
    garveToSWIGPINVOKE.TrackRef_setEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
  }

  public bool getEnableCollisions(ixdedor.RigidBody rb) {
    bool ret = garveToSWIGPINVOKE.TrackRef_getEnableCollisions__SWIG_0(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
    bool ret = garveToSWIGPINVOKE.TrackRef_getEnableCollisions__SWIG_1(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public void addGroup(uint id) {
    garveToSWIGPINVOKE.TrackRef_addGroup__SWIG_0(swigCPtr, id);
  }

  public void addGroup(string name) {
    // Group names go through UTF-8 encoding; the numeric overloads skip it and never check for a
    // pending exception.
    garveToSWIGPINVOKE.TrackRef_addGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id) {
    garveToSWIGPINVOKE.TrackRef_removeGroup__SWIG_0(swigCPtr, id);
  }

  public void removeGroup(string name) {
    garveToSWIGPINVOKE.TrackRef_removeGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasGroup(uint id) {
    bool ret = garveToSWIGPINVOKE.TrackRef_hasGroup__SWIG_0(swigCPtr, id);
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = garveToSWIGPINVOKE.TrackRef_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
		/// GroupIdCollection is a singleton collection that keep track of all instances to simplify traversing all defined ids.
	/// </summary>
  public ixdedorCollide.GroupIdCollection findGroupIdCollection() {
    // The returned collection wrapper is owned and freed on disposal.
    ixdedorCollide.GroupIdCollection ret = new ixdedorCollide.GroupIdCollection(garveToSWIGPINVOKE.TrackRef_findGroupIdCollection(swigCPtr), true);
    return ret;
  }

  public void setLinearVelocityDamping(ixdedor.Vec3 linearVelocityDamping) {
    garveToSWIGPINVOKE.TrackRef_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
  }

  public ixdedor.Vec3 getLinearVelocityDamping() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackRef_getLinearVelocityDamping(swigCPtr);
    return ret;
  }

  public void setAngularVelocityDamping(ixdedor.Vec3 angularVelocityDamping) {
    garveToSWIGPINVOKE.TrackRef_setAngularVelocityDamping(swigCPtr, angularVelocityDamping);
  }

  public ixdedor.Vec3 getAngularVelocityDamping() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackRef_getAngularVelocityDamping(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the track rest length
/// </summary>
  public double getRestLength() {
    double ret = garveToSWIGPINVOKE.TrackRef_getRestLength(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the track current length
/// </summary>
  public double getCurrentLength() {
    double ret = garveToSWIGPINVOKE.TrackRef_getCurrentLength(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the track mass
/// </summary>
  public double getMass() {
    double ret = garveToSWIGPINVOKE.TrackRef_getMass(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the rest volume of the track as if all nodes were positioned at the rest distance from each other. This property is analogue to the track rest and current length, i.e., in the same range as the length.
/// </summary>
  public double getRestVolume() {
    double ret = garveToSWIGPINVOKE.TrackRef_getRestVolume(swigCPtr);
    return ret;
  }

  public bool rebind() {
    // false reports a failed rebind without throwing.
    bool ret = garveToSWIGPINVOKE.TrackRef_rebind(swigCPtr);
    return ret;
  }

  public bool addComponent(ixdedorSDK.LinkedStructureComponent component) {
    bool ret = garveToSWIGPINVOKE.TrackRef_addComponent(swigCPtr, ixdedorSDK.LinkedStructureComponent.getCPtr(component));
    return ret;
  }

  public bool removeComponent(ixdedorSDK.LinkedStructureComponent component) {
    bool ret = garveToSWIGPINVOKE.TrackRef_removeComponent(swigCPtr, ixdedorSDK.LinkedStructureComponent.getCPtr(component));
    return ret;
  }

  public ixdedorSDK.LinkedStructureComponent getComponent(string name) {
    // Null when no component has this name.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getComponent(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorSDK.LinkedStructureComponent ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.LinkedStructureComponent(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorSDK.LinkedStructureSegmentRange segments() {
    // The range wrapper is owned, but it walks segments held by the track.
    ixdedorSDK.LinkedStructureSegmentRange ret = new ixdedorSDK.LinkedStructureSegmentRange(garveToSWIGPINVOKE.TrackRef_segments(swigCPtr), true);
    return ret;
  }

  public ulong getSegmentIndex(ixdedor.RigidBody rb) {
    ulong ret = garveToSWIGPINVOKE.TrackRef_getSegmentIndex(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
    return ret;
  }

  public ixdedorSDK.LinkedSegmentRefContainer getSegmentsContainer() {
    // Borrowed: the container belongs to the track and must not be used after the track is
    // released.
    ixdedorSDK.LinkedSegmentRefContainer ret = new ixdedorSDK.LinkedSegmentRefContainer(garveToSWIGPINVOKE.TrackRef_getSegmentsContainer(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// Adding this assembly to the provided simulation.
/// </summary>
  public void addNotification(ixdedorSDK.Simulation simulation) {
    // Called when the assembly is added to a simulation.
    garveToSWIGPINVOKE.TrackRef_addNotification__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void addNotification(ixdedorSDK.Assembly arg0) {
    // Overload for being added to an assembly rather than a simulation.
    garveToSWIGPINVOKE.TrackRef_addNotification__SWIG_1_0(swigCPtr, ixdedorSDK.Assembly.getCPtr(arg0));
  }

  public void removeNotification(ixdedorSDK.Simulation simulation) {
    garveToSWIGPINVOKE.TrackRef_removeNotification__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public void removeNotification(ixdedorSDK.Assembly arg0) {
    garveToSWIGPINVOKE.TrackRef_removeNotification__SWIG_1_0(swigCPtr, ixdedorSDK.Assembly.getCPtr(arg0));
  }

  /// <summary>
/// Recursively finds a rigid body with the provided instance.
/// </summary>
/// \param name - name of body we are looking for
/// \param recursive - if \p recursive is true any AssemblyRef members of this object will be traversed to find the specified object.
/// \return a handle to the specified rigid body, or an invalid reference if no such object is found
  public ixdedor.RigidBody getRigidBody(string name, bool recursive) {
    // Returns a borrowed body, or null when none matches.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getRigidBody__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(string name) {
    // Same lookup with the native default for recursion.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getRigidBody__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getRigidBody__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.RigidBody getRigidBody(ixdedor.Uuid uuid) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getRigidBody__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Recursively finds a constrain object with instance uuid.
/// </summary>
/// \param uuid - uuid of body we are looking for
/// \param recursive - if \p recursive is true any AssemblyRef members of this object will be traversed to find the specified object.
/// \return a handle to the specified constrain, or an invalid reference if no such object is found
  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint__SWIG_0(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    // The pending check runs before a pooled object is taken, so a native error does not consume a
    // pool item.
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      // Constraints come from a shared object pool instead of new. The pooled wrapper is repointed
      // at this native constraint without taking ownership.
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint(ixdedor.Uuid uuid) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint__SWIG_1(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint__SWIG_4(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ixdedor.Constraint getConstraint(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint__SWIG_5(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    ixdedor.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ixdedor.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
/// Recursively finds a sub-assembly instance with name.
/// </summary>
/// \param name - name of sub-assembly we are looking for
/// \param recursive - if \p recursive is true any AssemblyRef members of this object will be traversed to find the specified object.
/// \return a handle to the specified assembly object, or an invalid reference if no such object is found
  public ixdedorSDK.Assembly getAssembly(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getAssembly__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    // Returns a borrowed assembly, or null when none matches.
    ixdedorSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorSDK.Assembly getAssembly(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getAssembly__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorSDK.Assembly getAssembly(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getAssembly__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedorSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorSDK.Assembly getAssembly(ixdedor.Uuid uuid) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getAssembly__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedorSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Recursively finds a geometry object with specified name.
/// </summary>
/// \param name - name of geometry we are looking for
/// \param recursive - if \p recursive is true any AssemblyRef members of this object will be traversed to find the specified object.
/// \return a handle to the specified geometry, or an invalid reference if no such object is found
  public ixdedorCollide.Geometry getGeometry(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getGeometry__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    // Returns a borrowed geometry, or null when none matches.
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getGeometry__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getGeometry__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedorCollide.Geometry getGeometry(ixdedor.Uuid uuid) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getGeometry__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedorCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Recursively finds a frame object with the provided name.
/// </summary>
/// \param name - name of frame we are looking for
/// \param recursive - if \p recursive is true any AssemblyRef members of this object will be traversed to find the specified object.
/// \return a handle to the specified frame, or an invalid reference if no such object is found
  public ixdedor.ObserverFrame getObserverFrame(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    // Returns a borrowed frame, or null when none matches.
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_4(swigCPtr, ixdedor.Uuid.getCPtr(uuid), recursive);
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.ObserverFrame getObserverFrame(ixdedor.Uuid uuid) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_5(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
    ixdedor.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.ObserverFrame(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls AssemblyVisitor::onEnter for all instances contained in this Assembly.
  /// </summary>
  /// \param visitor - visitor which should receive instances as they are encountered
  public void traverse(ixdedorSDK.AssemblyVisitor visitor) {
    // The visitor is called back from native code for each contained instance.
    garveToSWIGPINVOKE.TrackRef_traverse__SWIG_0(swigCPtr, ixdedorSDK.AssemblyVisitor.getCPtr(visitor));
  }

  /// <summary>
/// \return a collection of all RigidBodies in this Assembly
/// </summary>
  public ixdedor.RigidBodyRefSetVector getRigidBodies() {
    // Borrowed view of a native collection owned by the track; it is not freed by this wrapper.
    ixdedor.RigidBodyRefSetVector ret = new ixdedor.RigidBodyRefSetVector(garveToSWIGPINVOKE.TrackRef_getRigidBodies(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all geometries in this Assembly
/// </summary>
  public ixdedorCollide.GeometryRefSet getGeometries() {
    // Borrowed, like getRigidBodies.
    ixdedorCollide.GeometryRefSet ret = new ixdedorCollide.GeometryRefSet(garveToSWIGPINVOKE.TrackRef_getGeometries(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all sub-Assemblies in this Assembly
/// </summary>
  public ixdedorSDK.AssemblyRefSet getAssemblies() {
    // Borrowed, like getRigidBodies.
    ixdedorSDK.AssemblyRefSet ret = new ixdedorSDK.AssemblyRefSet(garveToSWIGPINVOKE.TrackRef_getAssemblies(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all ParticleSystems in this Assembly
/// </summary>
  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__ParticleSystem_t_t getParticleSystems() {
    // Borrowed opaque collection; it exposes no element access from managed code here.
    SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__ParticleSystem_t_t ret = new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__ParticleSystem_t_t(garveToSWIGPINVOKE.TrackRef_getParticleSystems(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all Emitter in this Assembly
/// </summary>
  public ixdedor.EmitterRefSet getEmitters() {
    // Borrowed, like getRigidBodies.
    ixdedor.EmitterRefSet ret = new ixdedor.EmitterRefSet(garveToSWIGPINVOKE.TrackRef_getEmitters(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all Constraints in this Assembly
/// </summary>
  public ixdedor.ConstraintRefSetVector getConstraints() {
    // Borrowed, like getRigidBodies.
    ixdedor.ConstraintRefSetVector ret = new ixdedor.ConstraintRefSetVector(garveToSWIGPINVOKE.TrackRef_getConstraints(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t getInteractions() {
    // Borrowed opaque collection, like getParticleSystems.
    SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t ret = new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedor__Interaction_t_t(garveToSWIGPINVOKE.TrackRef_getInteractions(swigCPtr), false);
    return ret;
  }

  /// <summary>
/// \return a collection of all observer frames in this Assembly
/// </summary>
  public ixdedor.ObserverFrameRefSetVector getObserverFrames() {
    // Borrowed, like getRigidBodies.
    ixdedor.ObserverFrameRefSetVector ret = new ixdedor.ObserverFrameRefSetVector(garveToSWIGPINVOKE.TrackRef_getObserverFrames(swigCPtr), false);
    return ret;
  }

  public ixdedor.Frame getFrame() {
    // Borrowed frame owned by the assembly. A zero pointer becomes null.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  public ixdedorSDK.Assembly getParent() {
    // Null when the track is not part of another assembly.
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
  }

  /// <summary>
/// Sets the world transform of this Frame instance.
/// If the Frame is attached to a RigidBody, the RigidBody position will be updated.
/// \param matrix - New transform to set.
/// \note This method will change the local transform!
/// </summary>
  public void setTransform(ixdedor.AffineMatrix4x4 matrix) {
    // Updates the local transform as a side effect so that the world transform becomes matrix.
    garveToSWIGPINVOKE.TrackRef_setTransform(swigCPtr, matrix);
  }

  /// <summary>
/// \return the local transform matrix.
/// </summary>
  public ixdedor.AffineMatrix4x4 getLocalTransform() {
    ixdedor.AffineMatrix4x4 ret = garveToSWIGPINVOKE.TrackRef_getLocalTransform(swigCPtr);
    return ret;
  }

  /// <summary>
/// Sets the local transform of this Frame instance.
/// </summary>
/// \param matrix
  public void setLocalTransform(ixdedor.AffineMatrix4x4 matrix) {
    garveToSWIGPINVOKE.TrackRef_setLocalTransform(swigCPtr, matrix);
  }

  /// <summary>
/// Local position of the Frame
/// \return the local position
/// </summary>
  public ixdedor.Vec3 getLocalPosition() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackRef_getLocalPosition(swigCPtr);
    return ret;
  }

  /// <summary>
/// Sets the local position of the Frame
/// \param p - new local position
/// </summary>
  public void setLocalPosition(ixdedor.Vec3 p) {
    garveToSWIGPINVOKE.TrackRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
/// Sets the local position of the Frame
/// \param x - new local x position
/// \param y - new local y position
/// \param z - new local z position
/// </summary>
  public void setLocalPosition(double x, double y, double z) {
    garveToSWIGPINVOKE.TrackRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
/// Sets the rotation of Frame by quaternion
/// \param q - new quaternion
/// </summary>
  public void setRotation(ixdedor.Quat q) {
    garveToSWIGPINVOKE.TrackRef_setRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
/// Sets the rotation by euler angles
/// \param e - new euler angles
/// </summary>
  public void setRotation(ixdedor.EulerAngles e) {
    garveToSWIGPINVOKE.TrackRef_setRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Sets the rotation of Frame
/// \param m - new rotation matrix
/// </summary>
  public void setRotation(ixdedor.OrthoMatrix3x3 m) {
    garveToSWIGPINVOKE.TrackRef_setRotation__SWIG_2(swigCPtr, ixdedor.OrthoMatrix3x3.getCPtr(m));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Gets the local rotation as quaternion.
/// \return the rotation as quaternion
/// </summary>
  public ixdedor.Quat getLocalRotation() {
    ixdedor.Quat ret = garveToSWIGPINVOKE.TrackRef_getLocalRotation(swigCPtr);
    return ret;
  }

  /// <summary>
/// Sets the local rotation from a quaternion
/// \param q - the quaternion
/// </summary>
  public void setLocalRotation(ixdedor.Quat q) {
    garveToSWIGPINVOKE.TrackRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  /// <summary>
/// Sets the local rotation from euler angles
/// \param e
/// </summary>
  public void setLocalRotation(ixdedor.EulerAngles e) {
    garveToSWIGPINVOKE.TrackRef_setLocalRotation__SWIG_1(swigCPtr, ixdedor.EulerAngles.getCPtr(e));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// \return the parent Frame (may be NULL).
  /// </summary>
  public ixdedor.Frame getParentFrame() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
  }

  /// <summary>
/// Set the new parent Frame of this instance
/// \param frame - New parent frame of this instance.
/// \return true if new parent frame was accepted, otherwise false
///
/// \note Circular parent-child relations are not allowed and will fail
/// </summary>
  public bool setParentFrame(ixdedor.Frame frame) {
    // false also covers a frame that would create a parent-child cycle.
    bool ret = garveToSWIGPINVOKE.TrackRef_setParentFrame(swigCPtr, ixdedor.Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
/// Sets the position of the Frame
/// \param p - new position
/// </summary>
  public void setPosition(ixdedor.Vec3 p) {
    garveToSWIGPINVOKE.TrackRef_setPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
/// Sets the position of the Frame
/// \param x - new x position
/// \param y - new y position
/// \param z - new z position
/// </summary>
  public void setPosition(double x, double y, double z) {
    garveToSWIGPINVOKE.TrackRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
/// \return the transform matrix of this instance. The transform is in world space.
/// </summary>
  public ixdedor.AffineMatrix4x4 getTransform() {
    ixdedor.AffineMatrix4x4 ret = garveToSWIGPINVOKE.TrackRef_getTransform(swigCPtr);
    return ret;
  }

  /// <summary>
/// NOTE: Requires RigidBody instance be attached to the simulation
/// </summary>
  public ixdedor.Vec3 getPosition() {
    ixdedor.Vec3 ret = garveToSWIGPINVOKE.TrackRef_getPosition(swigCPtr);
    return ret;
  }

  /// <summary>
/// \return the rotation as quaternion
/// NOTE: Requires RigidBody instance be attached to the simulation
/// </summary>
  public ixdedor.Quat getRotation() {
    ixdedor.Quat ret = garveToSWIGPINVOKE.TrackRef_getRotation(swigCPtr);
    return ret;
  }

  public ixdedorSDK.Simulation getSimulation() {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getSimulation__SWIG_0(swigCPtr);
    // Null when the track is not part of a simulation.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public void setVelocity(ixdedor.Vec3 velocity) {
    garveToSWIGPINVOKE.TrackRef_setVelocity(swigCPtr, velocity);
  }

  public void setAngularVelocity(ixdedor.Vec3 velocity) {
    garveToSWIGPINVOKE.TrackRef_setAngularVelocity(swigCPtr, velocity);
  }

  public ixdedorSDK.Assembly.Type getType() {
    // The native integer is cast straight to the enum without a range check.
    ixdedorSDK.Assembly.Type ret = (ixdedorSDK.Assembly.Type)garveToSWIGPINVOKE.TrackRef_getType(swigCPtr);
    return ret;
  }

  public void setName(string name) {
    // Name is UTF-8 encoded; getName decodes it back with the matching helper.
    garveToSWIGPINVOKE.TrackRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(garveToSWIGPINVOKE.TrackRef_getName(swigCPtr));
    return ret;
  }

  /// <summary>
/// Getter for Constraint1DOF instances
/// </summary>
  public ixdedor.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint1DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    // Returns a borrowed constraint, or null when none matches.
    ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint1DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint1DOF(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Getter for Constraint2DOF instances
/// </summary>
  public ixdedor.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint2DOF__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name), recursive);
    // Returns a borrowed constraint, or null when none matches.
    ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ixdedor.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_getConstraint2DOF__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.Constraint2DOF(cPtr, false);
    if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Cast serializable to this type
/// </summary>
  public ixdedorSDK.Assembly asAssembly(ixdedor.Serializable obj) {
    IntPtr cPtr = garveToSWIGPINVOKE.TrackRef_asAssembly(swigCPtr, ixdedor.Serializable.getCPtr(obj));
    // Null when obj is not an assembly or is null.
    return (cPtr == IntPtr.Zero) ? null : new ixdedorSDK.Assembly(cPtr, false);
  }

  public void reference(IntPtr ptr) {
    // Manual reference counting. Each reference() must be matched by one unreference(). Dispose
    // already issues one unreference() for an owning wrapper of a referenced class.
    garveToSWIGPINVOKE.TrackRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    garveToSWIGPINVOKE.TrackRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    garveToSWIGPINVOKE.TrackRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Calling this on an owning wrapper, then letting Dispose run, gives up two counts.
    garveToSWIGPINVOKE.TrackRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Native count of references to the track, including those held by other wrappers.
    int ret = garveToSWIGPINVOKE.TrackRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    garveToSWIGPINVOKE.TrackRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = garveToSWIGPINVOKE.TrackRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    garveToSWIGPINVOKE.TrackRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = garveToSWIGPINVOKE.TrackRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}

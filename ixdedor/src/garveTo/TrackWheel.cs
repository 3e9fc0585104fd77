namespace garveTo
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native track wheel. The base Wheel gets the upcast pointer, and swigCPtr keeps the
/// pointer to the TrackWheel itself for the calls below.
/// </summary>
public class TrackWheel : Wheel {
	private HandleRef swigCPtr;

	/// <summary>
	/// Both pointers come from the same cPtr, and cMemoryOwn goes to the base, which decides
	/// whether Dispose releases the native object.
	/// </summary>
	public TrackWheel(IntPtr cPtr, bool cMemoryOwn) : base(garveToSWIGPINVOKE.TrackWheel_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(TrackWheel obj) {
		// A null wrapper becomes a zero handle, so the native side receives a null pointer rather
		// than a stale one.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Both pointers must be replaced together; the base needs the upcast form of the new pointer.
	/// </summary>
	protected void ReconfigureSwigPointer(System.IntPtr cPtr ) {
		swigCPtr = new HandleRef(this, cPtr) ;
		base.ReconfigureSwigPointer( garveToSWIGPINVOKE.TrackWheel_SWIGUpcast(cPtr) );
	}
	protected override void Dispose(bool disposing)
	{
	  // Locking on the instance keeps Dispose and the finalizer from releasing the same native
	  // object twice.
	  lock(this)
	  {
		if (isReferencedClass()) {
		  if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
			// Ownership is cleared before releasing, so a second Dispose does nothing even if
			// unreference throws.
			swigCMemOwn = false;
			try {
			  unreference();
			} catch(AccessViolationException) {
			  /* This might happen due to deleting something that has non-virtual destructors.
			   * Which can happen if using multiple inheritance in mixed language SWIG modules.
				THIS MEANS THERE IS A MEMORY LEAK */
			}
		  }
		} else {
		  // The exception follows the flag being cleared, so a repeated Dispose will not raise it
		  // again.
		  if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
			swigCMemOwn = false;
			throw new MethodAccessException("C++ destructor does not have public access");
		  }
		}
		// swigCMemOwn is inherited and has already been cleared above, so the base step sees the
		// ownership as given up.
		base.Dispose(disposing);
	   }
	}

	/**
	* Create a track wheel specified by a model.
	* rbRelTransform is the track wheel's world position and orientation relative to the RigidBody specified.
	* The RigidBody handles all physics (positions, velocity, collision shapes, materials etc.) of the track wheel.
	* The geometric shape of the track wheel's segments and its tilt angle are defined by the
	* Model. model The shape is a circular arc optionally followed by a tail, primitives::Box, primitives::Capsule
	* or primitives::Sphere. A tilted front teeth in the direction of travel can optionally be configured.
	* @param model - wheel's model with the dimensions of the wheel.
	* @param radius - the radius of the wheel.
	* @param rb - already existing RigidBody where the track wheel will be attached to.
	* @param rbRelFrame - the position and orientation of the track wheel relative to the RigidBody.
	*/
	public TrackWheel(TrackWheel.Model model, double radius, ixdedor.RigidBody rb, ixdedor.FrameRef rbRelFrame) : this(garveToSWIGPINVOKE.new_TrackWheel__SWIG_0((int)model, radius, ixdedor.RigidBody.getCPtr(rb), ixdedor.FrameRef.getCPtr(rbRelFrame)), true) {
		// A native error raised while constructing is stored and rethrown here, after this wrapper
		// already owns the pointer.
		if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/**
	* Create a track wheel specified by a model.
	* rbRelTransform is relative to the rigid body's local frame.
	* The RigidBody handles all physics (positions, velocity, collision shapes, materials etc.) of the track wheel.
	* The geometric shape of the track wheel's segments and its tilt angle are defined by the
	* Model. model The shape is a circular arc optionally followed by a tail, primitives::Box, primitives::Capsule
	* or primitives::Sphere. A tilted front teeth in the direction of travel can optionally be configured.
	* @param model - wheel's model with the dimensions of the wheel.
	* @param radius - the radius of the wheel.
	* @param rb - already existing RigidBody where the track wheel will be attached to.
	*/
	public TrackWheel(TrackWheel.Model model, double radius, ixdedor.RigidBody rb) : this(garveToSWIGPINVOKE.new_TrackWheel__SWIG_1((int)model, radius, ixdedor.RigidBody.getCPtr(rb)), true) {
	}

	/**
	* Create a track wheel specified by a model.
	* rbRelTransform is the track wheel's world position and orientation relative to the RigidBody specified.
	* The RigidBody handles all physics (positions, velocity, collision shapes, materials etc.) of the track wheel.
	* The geometric shape of the track wheel's segments and its tilt angle are defined by the
	* Model. model The shape is a circular arc optionally followed by a tail, primitives::Box, primitives::Capsule
	* or primitives::Sphere. A tilted front teeth in the direction of travel can optionally be configured.
	* @param model - wheel's model with the dimensions of the wheel.
	* @param radius - the radius of the wheel.
	* @param rb - already existing RigidBody where the track wheel will be attached to.
	* @param rbRelTransform - the position and orientation of the track wheel relative to the RigidBody.
	*/
	public TrackWheel(TrackWheel.Model model, double radius, ixdedor.RigidBody rb, ixdedor.AffineMatrix4x4 rbRelTransform) : this(garveToSWIGPINVOKE.new_TrackWheel__SWIG_2((int)model, radius, ixdedor.RigidBody.getCPtr(rb), rbRelTransform), true) {
	}

	/**
	* Calculates the track wheel control nodes (Track::addNode()) for a specified circleSegmentLength length.
	* circleSegmentLength - the desired circle segment (in world) length
	* Returns: the complete track list.
	* @param circleSegmentLength - distance (meters) between the control nodes inside circle segments.
	*/
	public ixdedor.Vec3Vector getControlPoints(double circleSegmentLength) {
		// The returned vector owns its native storage; disposing it frees the control points.
		return new ixdedor.Vec3Vector(garveToSWIGPINVOKE.TrackWheel_getControlPoints__SWIG_0(swigCPtr, circleSegmentLength), true);
	}

	/**
	* Calculates the track wheel control nodes (Track::addNode()) for a specified circleSegmentLength length.
	* circleSegmentLength - the desired circle segment (in world) length
	* container - contains the calculated control points.
	* @param circleSegmentLength - distance (meters) between the control nodes inside circle segments.
	*/
	public bool getControlPoints(double circleSegmentLength, ixdedor.Vec3Vector container) {
		// The result is read first; a pending native error takes priority over it on the next
		// line.
		bool ret = garveToSWIGPINVOKE.TrackWheel_getControlPoints__SWIG_1(swigCPtr, circleSegmentLength, ixdedor.Vec3Vector.getCPtr(container));
		if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/**
	* Checks if the provided point is located on/close to the wheel's boundary.
	* Note: radius is used as a part of the spatial tolerance.
	* Returns: true if the point is located within/close to the wheel's boundary, otherwise false.
	* @param point - the point to check. In world space.
	* @param epsilon - spatial tolerance (meters) used for finding the match.
	*/
	public  bool hasControlPoint(ixdedor.Vec3 point, double epsilon) {
		// epsilon is in meters and, per the note above, the radius also widens the tolerance.
		return garveToSWIGPINVOKE.TrackWheel_hasControlPoint__SWIG_0(swigCPtr, point, epsilon);
	}

	/**
	* Checks if the provided point is located on/close to the wheel's boundary.
	* Returns: true if the point is located within/close to the wheel's boundary, otherwise false.
	* @param point - the point to check. In world space.
	*/
	public  bool hasControlPoint(ixdedor.Vec3 point) {
		return garveToSWIGPINVOKE.TrackWheel_hasControlPoint__SWIG_1(swigCPtr, point);
	}

	/**
	* Returns: the wheel Model that this TrackWheel was constructed with.
	*/
	public  TrackWheel.Model getModel() {
		// Any int outside 0..2 from native code casts to an unnamed Model value without an error.
		return (TrackWheel.Model)garveToSWIGPINVOKE.TrackWheel_getModel(swigCPtr);
	}

	/**
	* Enables or disables some features of the wheel using bitmask Properties.
	* @param property - selects the property. Set to 0 will turn off all properties.
	* @param enable - if true the the feature is enabled.
	* Enabling may cause addition of child-body nodes (controlled by track wheel) to
	* the mother track. Movement and collision detection can then be controlled by
	* the mother track.
	*/
	public  void setEnableProperty(TrackWheel.Property property, bool enable) {
		// Property values are bit flags and can be combined, e.g. MERGE_NODES |
		// MOVE_NODES_TO_WHEEL = 1 + 16 = 17.
		garveToSWIGPINVOKE.TrackWheel_setEnableProperty(swigCPtr, (int)property, enable);
	}

	/**
	* Returns true if the property of the track wheel is enabled.
	* property - the property.
	*/
	public  bool getEnableProperty(TrackWheel.Property property) {
		return garveToSWIGPINVOKE.TrackWheel_getEnableProperty(swigCPtr, (int)property);
	}

	/**
	* Returns: the MergedBody if it exists otherwise null.
	*/
	public  ixdedor.MergedBody getMergedBody() {
		IntPtr cPtr = garveToSWIGPINVOKE.TrackWheel_getMergedBody(swigCPtr);
		// The wrapper does not own the merged body, so disposing it never deletes the native
		// object. Null means no merged body exists yet.
		return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
	}

	/**
	* Returns: the MergedBody if it exists, else create one and add it to the simulation.
	*/
	public  ixdedor.MergedBody getOrCreateMergedBody(ixdedorSDK.Simulation simulation) {
		// Repeated calls reuse an existing merged body instead of adding another to the
		// simulation.
		IntPtr cPtr = garveToSWIGPINVOKE.TrackWheel_getOrCreateMergedBody(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
		// As with getMergedBody, the returned wrapper does not own the native merged body.
		return (cPtr == IntPtr.Zero) ? null : new ixdedor.MergedBody(cPtr, false);
	}

	/**
	* Returns: a vector of indices of nodes owned by this track wheel that has been merged in the track.
	*/
	public  ixdedor.UIntVector findMergedNodesIndices() {
		// The returned index list is an owning copy and must be disposed separately.
		return new ixdedor.UIntVector(garveToSWIGPINVOKE.TrackWheel_findMergedNodesIndices(swigCPtr), true);
	}

	/**
	* Query the TrackWheel, if any parent is set.
	* Returns: The TrackWheel if the given Serializable is indeed a TrackWheel, otherwise null.
	*/
	public static TrackWheel fromSerializable(ixdedor.Serializable obj) {
		IntPtr cPtr = garveToSWIGPINVOKE.TrackWheel_fromSerializable(ixdedor.Serializable.getCPtr(obj));
		// The result is non-owning and is null when obj is not a TrackWheel.
		return (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
	}

	/**
	* Static cast from this TrackWheel to Serializable.
	* Returns: The Serializable if this track wheel, otherwise null.
	*/
	public  ixdedor.Serializable asSerializable() {
		IntPtr cPtr = garveToSWIGPINVOKE.TrackWheel_asSerializable(swigCPtr);
		return (cPtr == IntPtr.Zero) ? null : new ixdedor.Serializable(cPtr, false);
	}

	/**
	* Returns the universally unique identifier (Uuid).
	* Returns: -> universally unique identifier (Uuid).
	*/
	public  ixdedor.Uuid getUuid() {
		// The Uuid is returned as an owning copy, not a view into the wheel.
		return new ixdedor.Uuid(garveToSWIGPINVOKE.TrackWheel_getUuid(swigCPtr), true);
	}

	/**
	* The index in the owning collection (GroundVehicle).
	* Returns: the index in the owning collection, maxint32 if not referenced by a collection.
	*/
	public  uint getIndex() {
		// Compare against the not-referenced sentinel before using the result as a collection
		// index.
		return garveToSWIGPINVOKE.TrackWheel_getIndex(swigCPtr);
	}

	/**
	* Name of this class.
	*/
	public  string getClassName() {
		return garveToSWIGPINVOKE.TrackWheel_getClassName(swigCPtr);
	}

	/**
	* DEPRECATED. Dissonant with collection serialization logic
	* Set the serialization flag of this object, true ensures it is serialized.
	*/
	public  void setEnableSerialization(bool flag) {
		garveToSWIGPINVOKE.TrackWheel_setEnableSerialization(swigCPtr, flag);
	}

	/**
	* Explicitly sets the Uuid with no runtime checks or asserts.
	* Use with caution! Is intended for internal usage when loading the model.
	* Might mean the simulation will no longer resolve references.
	*/
	public  void setUuid(ixdedor.Uuid uuid) {
		garveToSWIGPINVOKE.TrackWheel_setUuid(swigCPtr, ixdedor.Uuid.getCPtr(uuid));
		if (garveToSWIGPINVOKE.SWIGPendingException.Pending) throw garveToSWIGPINVOKE.SWIGPendingException.Retrieve();
	}

	/**
	* DEPRECATED. Dissonant with collection serialization logic
	* Use to check if this Object is currently serialized.
	* Returns: if this instance will be serialized or not.
	*/
	public  bool getEnableSerialization() {
		return garveToSWIGPINVOKE.TrackWheel_getEnableSerialization(swigCPtr);
	}

	/// <summary>
	/// These numbers are passed to native code as int and must match the native numbering.
	/// </summary>
	public enum Model {
		SPROCKET = 0,
		IDLER = 1,
		ROLLER = 2
	}

	/// <summary>
	/// Each value is a separate bit (1, 4, 8, 16) so they can be OR-ed; new members must use an
	/// unused power of two.
	/// </summary>
	public enum Property {
		MERGE_NODES = 1,
		SPLIT_SEGMENTS = 4,
		MOVE_NODES_TO_ROTATION_PLANE = 8,
		MOVE_NODES_TO_WHEEL = 16
	}

}

}

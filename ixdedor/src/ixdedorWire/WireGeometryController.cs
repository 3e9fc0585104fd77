/*
 * Wraps a native wire geometry controller so managed code can drive it. Each instance holds a
 * handle to the native object, and every method forwards that handle, plus the native handles of
 * its arguments, to a matching entry point in ixdedorWireSWIGPINVOKE. Ownership is tracked by
 * swigCMemOwn: the constructors set it, and Dispose clears it before doing any release, so release
 * runs at most once. Native objects coming back are wrapped either as non-owning views
 * (constructed with false) or as owning values (true). Calls that pass strings or fill vectors
 * check a pending-exception flag afterwards and rethrow on the managed side.
 */
namespace ixdedorWire {
	public class WireGeometryController : ixdedor.CSBase, System.IDisposable {
		/// <summary>
		/// Wraps an existing native pointer without allocating anything. cMemoryOwn true makes this
		/// wrapper responsible for releasing the object in Dispose; false makes it a borrowed view
		/// that Dispose leaves alone.
		/// </summary>
		public WireGeometryController(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper maps to a zero handle instead of throwing, so for example
		/// copyCollisionSettings(null) hands IntPtr.Zero to native code.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(WireGeometryController obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Points this wrapper at a different native object without touching swigCMemOwn, so the
		/// old pointer is neither released nor handed off here.
		/// </summary>
		protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Runs only when finalization was not suppressed, and goes through the same release path
		/// with disposing false.
		/// </summary>
		~WireGeometryController() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag is never read, so the finalizer and an explicit Dispose behave
		/// identically. Both are serialized by locking this.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				// A release happens only for an owning wrapper with a non-zero handle. The flag is
				// cleared first, so a second Dispose finds nothing to do.
				if (isReferencedClass()) {
					if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
						swigCMemOwn = false;
						try {
							// An AccessViolationException thrown while unreferencing is caught and
							// ignored, so Dispose returns normally in that case.
							unreference();
						} catch (System.AccessViolationException) {
						}
					}
				} else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
					// The flag is cleared before throwing, so only the first Dispose of an owning
					// wrapper throws. Because that throw skips GC.SuppressFinalize, the finalizer
					// later runs Dispose(false), sees the flag false and returns quietly.
					swigCMemOwn = false;
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
			}
		}

		/// <summary>
		/// Static, so it acts on the two wires without any controller instance.
		/// </summary>
		public static void onEnableCollisions(Wire wire1, Wire wire2, bool enable) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_onEnableCollisions(Wire.getCPtr(wire1), Wire.getCPtr(wire2), enable);
		}

		/// <summary>
		/// Static, so it needs no controller instance, unlike getRadiusIncMultiplier below.
		/// </summary>
		public static double getGlobalWireRadiusScaleIncrement() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getGlobalWireRadiusScaleIncrement();
		}

		/// <summary>
		/// HandleRef keeps this wrapper reachable for the duration of each native call that
		/// receives it.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// True while this wrapper must release the native object; Dispose clears it on the first
		/// call.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Four consecutive group ids, 170000 through 170003.
		/// </summary>
		public enum GeometryGroups {
			WIRE_SPHERE_GEOMETRY_GROUP = 170000,
			WIRE_WIRE_GEOMETRY_GROUP = 170001,
			WIRE_DYNAMIC_CONTACTS_GROUP = 170002,
			WIRE_SENSOR_SPHERE_CONTACTS_GROUP = 170003
		}

		/// <summary>
		/// Allocates a new native controller and owns it, so Dispose takes the release path for it.
		/// </summary>
		public WireGeometryController() : this(ixdedorWireSWIGPINVOKE.new_WireGeometryController(), true) {
		}

		/// <summary>
		/// The enum crosses to native code as its underlying int value.
		/// </summary>
		public void setActiveContactControllerType(Wire wire, WireContactControllerType type) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_setActiveContactControllerType(swigCPtr, Wire.getCPtr(wire), (int)type);
		}

		/// <summary>
		/// The returned int is cast back without a range check, so a value with no named
		/// WireContactControllerType member still comes back as an enum value.
		/// </summary>
		public WireContactControllerType getActiveContactControllerType() {
			return (WireContactControllerType)ixdedorWireSWIGPINVOKE.WireGeometryController_getActiveContactControllerType(swigCPtr);
		}

		/// <summary>
		/// The result is wrapped without ownership, or is null when native code returns a zero
		/// pointer.
		/// </summary>
		public ShapeContactColliderUtils getShapeContactControllerUtils() {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getShapeContactControllerUtils(swigCPtr);
			return (cPtr == System.IntPtr.Zero) ? null : new ShapeContactColliderUtils(cPtr, false);
		}

		public void preCollideUpdate() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_preCollideUpdate(swigCPtr);
		}

		public bool preUpdate() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_preUpdate(swigCPtr);
		}

		public void updateState() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_updateState(swigCPtr);
		}

		public virtual void removeNotification() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeNotification(swigCPtr);
		}

		public void updateGeometries() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_updateGeometries(swigCPtr);
		}

		public void updateMaterial(ixdedor.Material material) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_updateMaterial(swigCPtr, ixdedor.Material.getCPtr(material));
		}

		public void initialize() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_initialize(swigCPtr);
		}

		/// <summary>
		/// The two overloads call separate native entry points. The parameterless one passes no
		/// safeRemoveAll, so its behaviour is settled on the native side.
		/// </summary>
		public void removeGeometries(bool safeRemoveAll) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeGeometries__SWIG_0(swigCPtr, safeRemoveAll);
		}

		public void removeGeometries() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeGeometries__SWIG_1(swigCPtr);
		}

		/// <summary>
		/// The add flag selects between adding and removing the sphere geometry; the bool result
		/// comes straight from native code.
		/// </summary>
		public bool forceAddRemoveSphereGeometryOnLumpedNode(WireBodyFixedNode bfn, bool add) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_forceAddRemoveSphereGeometryOnLumpedNode(swigCPtr, WireBodyFixedNode.getCPtr(bfn), add);
		}

		public bool setEnableCollisions(ixdedorCollide.Geometry geometry, bool enable) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_setEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry), enable);
		}

		public bool getEnableCollisions(ixdedorCollide.Geometry geometry) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getEnableCollisions(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
		}

		public void copyCollisionSettings(WireGeometryController otherLGC) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_copyCollisionSettings(swigCPtr, WireGeometryController.getCPtr(otherLGC));
		}

		/// <summary>
		/// Fills a vector the caller created and owns instead of returning a new one. A pending
		/// native exception is rethrown after the call.
		/// </summary>
		public void getGeometries(ixdedorCollide.GeometryPtrVector geoms) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_getGeometries(swigCPtr, ixdedorCollide.GeometryPtrVector.getCPtr(geoms));
			if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void addGroup(uint id) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_addGroup__SWIG_0(swigCPtr, id);
		}

		/// <summary>
		/// The string overloads convert the name to UTF-8 bytes and check for a pending native
		/// exception afterwards; the uint overloads make no such check.
		/// </summary>
		public void addGroup(string name) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_addGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
			if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool hasGroup(uint id) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_hasGroup__SWIG_0(swigCPtr, id);
		}

		public bool hasGroup(string name) {
			// The result is captured before the exception check, so a pending error is thrown
			// instead of returning ret.
			bool ret = ixdedorWireSWIGPINVOKE.WireGeometryController_hasGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
			if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void removeGroup(uint id) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeGroup__SWIG_0(swigCPtr, id);
		}

		public void removeGroup(string name) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeGroup__SWIG_1(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
			if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool hasContactNodesOn(ixdedor.RigidBody rb) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_hasContactNodesOn(swigCPtr, ixdedor.RigidBody.getCPtr(rb));
		}

		public void updateSensorTransforms() {
			ixdedorWireSWIGPINVOKE.WireGeometryController_updateSensorTransforms(swigCPtr);
		}

		public void enableContactWireNodeSensor(WireContactNode cln, bool enable) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_enableContactWireNodeSensor(swigCPtr, WireContactNode.getCPtr(cln), enable);
		}

		public bool hasGeometry(ixdedorCollide.Geometry geometry) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_hasGeometry(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry));
		}

		public uint getWireUniqueGroupID() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getWireUniqueGroupID(swigCPtr);
		}

		public uint getSensorUniqueGroupID() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getSensorUniqueGroupID(swigCPtr);
		}

		public uint getDisabledCollisionsGroupId() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getDisabledCollisionsGroupId(swigCPtr);
		}

		/// <summary>
		/// Wraps the returned native vector with ownership (true), so the caller is responsible for
		/// disposing it; getGroupNames below does the same.
		/// </summary>
		public ixdedor.UInt32Vector getGroupIds() {
			return new ixdedor.UInt32Vector(ixdedorWireSWIGPINVOKE.WireGeometryController_getGroupIds(swigCPtr), true);
		}

		public ixdedor.NameVector getGroupNames() {
			return new ixdedor.NameVector(ixdedorWireSWIGPINVOKE.WireGeometryController_getGroupNames(swigCPtr), true);
		}

		/// <summary>
		/// Borrowed wrapper, or null when native code returns a zero pointer.
		/// </summary>
		public ixdedorCollide.Geometry getSensor(WireContactNode cln) {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getSensor__SWIG_0(swigCPtr, WireContactNode.getCPtr(cln));
			return (cPtr == System.IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
		}

		public WireContactNode getContactWireNode(ixdedorCollide.Geometry sensor) {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getContactWireNode(swigCPtr, ixdedorCollide.Geometry.getCPtr(sensor));
			return (cPtr == System.IntPtr.Zero) ? null : new WireContactNode(cPtr, false);
		}

		/// <summary>
		/// Unlike the other getters there is no zero check here. A zero pointer still yields a
		/// non-null wrapper, so callers cannot test the result against null.
		/// </summary>
		public SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t getNodePair(ixdedorCollide.Geometry geometry) {
			return new SWIGTYPE_p_std__pairT_ixdedorWire__Node_p_ixdedorWire__Node_p_t(ixdedorWireSWIGPINVOKE.WireGeometryController_getNodePair(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry)), false);
		}

		/// <summary>
		/// The three contact-controller getters below share one pattern: a borrowed wrapper, or
		/// null for a zero pointer.
		/// </summary>
		public SWIGTYPE_p_ixdedorWire__WireContactController getActiveContactController() {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getActiveContactController(swigCPtr);
			return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireContactController(cPtr, false);
		}

		public SWIGTYPE_p_ixdedorWire__WireOldContactController getOldContactController() {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getOldContactController(swigCPtr);
			return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireOldContactController(cPtr, false);
		}

		public SWIGTYPE_p_ixdedorWire__WireShapeContactController getShapeContactController() {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getShapeContactController(swigCPtr);
			return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireShapeContactController(cPtr, false);
		}

		/// <summary>
		/// getEnable, isEnabled and getEnableFlag each call a separate native entry point; this
		/// wrapper does not relate their results to one another.
		/// </summary>
		public bool getEnable() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getEnable(swigCPtr);
		}

		public bool isEnabled() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_isEnabled(swigCPtr);
		}

		public bool getEnableFlag() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getEnableFlag(swigCPtr);
		}

		/// <summary>
		/// Writes the enable setting through a single native call with no managed-side state.
		/// </summary>
		public void setEnable(bool enable) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_setEnable(swigCPtr, enable);
		}

		public bool isActive() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_isActive(swigCPtr);
		}

		public double getRadius() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getRadius(swigCPtr);
		}

		public double getRadiusIncMultiplier() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getRadiusIncMultiplier(swigCPtr);
		}

		public double getMaximumContactMovementOneTimestep() {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getMaximumContactMovementOneTimestep(swigCPtr);
		}

		/// <summary>
		/// Takes the wire radius as a parameter rather than reading getRadius, so the caller
		/// decides which radius the sensor size is derived from.
		/// </summary>
		public double getSensorRadius(double wireRadius) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_getSensorRadius(swigCPtr, wireRadius);
		}

		/// <summary>
		/// Returns an owning wrapper (true), unlike the geometry getters, so the caller is
		/// responsible for disposing the contact.
		/// </summary>
		public ixdedorCollide.LocalGeometryContact getGeometryContact(ixdedorCollide.Geometry geom1, ixdedorCollide.Geometry geom2) {
			return new ixdedorCollide.LocalGeometryContact(ixdedorWireSWIGPINVOKE.WireGeometryController_getGeometryContact(swigCPtr, ixdedorCollide.Geometry.getCPtr(geom1), ixdedorCollide.Geometry.getCPtr(geom2)), true);
		}

		/// <summary>
		/// Takes the same geometry pair as getGeometryContact but returns only a bool, so no
		/// wrapper needs disposing.
		/// </summary>
		public bool areColliding(ixdedorCollide.Geometry geom1, ixdedorCollide.Geometry geom2) {
			return ixdedorWireSWIGPINVOKE.WireGeometryController_areColliding(swigCPtr, ixdedorCollide.Geometry.getCPtr(geom1), ixdedorCollide.Geometry.getCPtr(geom2));
		}

		public void removeGeometryReference(ixdedor.RigidBody lumpedNodeBody) {
			ixdedorWireSWIGPINVOKE.WireGeometryController_removeGeometryReference(swigCPtr, ixdedor.RigidBody.getCPtr(lumpedNodeBody));
		}

		/// <summary>
		/// Same null-for-zero, non-owning wrapping as the contact-controller getters.
		/// </summary>
		public SWIGTYPE_p_ixdedorWire__WireImpactController getImpactController() {
			System.IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireGeometryController_getImpactController(swigCPtr);
			return (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorWire__WireImpactController(cPtr, false);
		}
	}
}

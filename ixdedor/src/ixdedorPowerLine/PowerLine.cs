/*
 * Exposes a native power line object, built on an ixdedorSDK.Assembly base, to managed code. Each
 * method passes swigCPtr and the native handles of its arguments to a matching
 * ixdedorPowerLineSWIGPINVOKE function, then wraps any pointer that comes back. Returned objects
 * such as units, the constraint holder and the unit set are wrapped with cMemoryOwn false, so
 * their release stays with the native side. The parameterless constructor creates an instance this
 * wrapper owns. Names for getUnit and find, and paths for writeDimensionsGraph, are converted to
 * UTF-8 bytes first.
 */
namespace ixdedorPowerLine
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed wrapper for a native drivetrain graph, derived from ixdedorSDK.Assembly. Units,
    /// connectors and subgraphs are added, removed and looked up through native calls.
    /// </summary>
    public class PowerLine : ixdedorSDK.Assembly
    {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The Assembly base is given the pointer converted by PowerLine_SWIGUpcast, while this
        /// class keeps the unconverted pointer for its own native calls.
        /// </summary>
        public PowerLine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.PowerLine_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static global::System.Runtime.InteropServices.HandleRef getCPtr(PowerLine obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
			// Both pointers are replaced together, so this class and the Assembly base keep
			// addressing the same native object.
			base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.PowerLine_SWIGUpcast(cPtr));
		}

		protected override void Dispose(bool disposing) {
            lock(this) {
                // Referenced objects drop a reference, and an AccessViolationException from that
                // is swallowed. An owned, non-referenced object makes Dispose throw
                // MethodAccessException after clearing swigCMemOwn, and base.Dispose is then
                // skipped.
                if (isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                        }
                        catch(AccessViolationException) // Corrupt SWIG wrappers probably 
                        {
                        }
                    }
                }
                else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    throw new global::System.MethodAccessException("C++ destructor does not have public access");
                }
                base.Dispose(disposing);
            }
        }

        public int getDimensionType(string name) {
            // name is passed as a plain string, unlike getUnit and find, which convert to UTF-8
            // bytes first; native errors are rethrown after the call.
            int ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_getDimensionType(swigCPtr, name);
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void createConstraintHolder() {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_createConstraintHolder(swigCPtr);
        }

        public ixdedorUtil.ConstraintHolder getConstraintHolder() {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_getConstraintHolder(swigCPtr);
            // A zero pointer becomes null; anything else is wrapped with cMemoryOwn false, so the
            // holder stays owned natively.
            return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorUtil.ConstraintHolder(cPtr, false);
        }

        public void setAddUnitsOnConnect(bool addOnConnect) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_setAddUnitsOnConnect(swigCPtr, addOnConnect);
        }

        public bool getAddUnitsOnConnect() {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_getAddUnitsOnConnect(swigCPtr);
            return ret;
        }

        public void getRoots(SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t units) {
            // units is passed by its native handle, so the native call works on the same container
            // object the caller holds; native errors are rethrown afterwards.
            ixdedorPowerLineSWIGPINVOKE.PowerLine_getRoots(swigCPtr, SWIGTYPE_p_ixdedor__HashVectorT_ixdedorPowerLine__Unit_p_ixdedorPowerLine__PowerLine_p_ixdedor__HashFnT_ixdedorPowerLine__Unit_p_t_t.getCPtr(units));
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool setSource(Unit source) {
            // The setSource overloads accept a Unit or a SubGraph. A null argument passes a zero
            // pointer, and the bool is returned exactly as the native call gives it.
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_setSource__SWIG_0(swigCPtr, Unit.getCPtr(source));
        }

        public bool setSource(SubGraph source) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_setSource__SWIG_1(swigCPtr, SubGraph.getCPtr(source));
        }

        public Unit getSource() {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_getSource__SWIG_0(swigCPtr);
            // Only a Unit can be read back; a zero pointer gives null, otherwise the result is a
            // non-owning wrapper.
            return (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
        }

        public bool add(Unit component) {
            // add and remove return the native bool unchanged, with no pending-exception check.
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_add__SWIG_0(swigCPtr, Unit.getCPtr(component));
        }

        public bool add(SubGraph component) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_add__SWIG_1(swigCPtr, SubGraph.getCPtr(component));
        }

        public bool remove(SubGraph component) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_remove(swigCPtr, SubGraph.getCPtr(component));
        }

        public uint getNumUnits() {
            uint ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_getNumUnits(swigCPtr);
            return ret;
        }

        public uint getNumConnectors() {
            uint ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_getNumConnectors(swigCPtr);
            return ret;
        }

        public Unit getUnit(string name) {
            // The name goes through UTF-8 conversion. A zero pointer means null, and a found unit
            // comes back as a non-owning wrapper.
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_getUnit__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
            Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setSolveType(ixdedor.Constraint.SolveType solveType) {
            // The enum is passed as its int value and cast back in getSolveType, so both sides
            // must agree on its numbering.
            ixdedorPowerLineSWIGPINVOKE.PowerLine_setSolveType(swigCPtr, (int)solveType);
        }

        public ixdedor.Constraint.SolveType getSolveType() {
            ixdedor.Constraint.SolveType ret = (ixdedor.Constraint.SolveType)ixdedorPowerLineSWIGPINVOKE.PowerLine_getSolveType(swigCPtr);
            return ret;
        }

        public void insertSubGraphRouterTemporary(SubGraph router) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_insertSubGraphRouterTemporary(swigCPtr, SubGraph.getCPtr(router));
        }

        public void insertConnectorTemporary(Connector connector) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_insertConnectorTemporary(swigCPtr, Connector.getCPtr(connector));
        }

        public void collectConstraintsToHolder() {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_collectConstraintsToHolder(swigCPtr);
        }

        public bool writeDimensionsGraph(string path) {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_writeDimensionsGraph__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(path));
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public UnitRefSetVector getUnits() {
            // Wrapped with cMemoryOwn false, so the set stays owned by the native power line and
            // disposing the wrapper does not release it.
            UnitRefSetVector ret = new UnitRefSetVector(ixdedorPowerLineSWIGPINVOKE.PowerLine_getUnits(swigCPtr), false);
            return ret;
        }

        public SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t getConnectors() {
            // Same non-owning wrapping as getUnits, applied to the connector set.
            SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t ret = new SWIGTYPE_p_ixdedor__SetVectorT_ixdedor__ref_ptrT_ixdedorPowerLine__Connector_t_t(ixdedorPowerLineSWIGPINVOKE.PowerLine_getConnectors(swigCPtr), false);
            return ret;
        }

        public override void addNotification(ixdedorSDK.Simulation simulation) {
            // The four notification overrides send Simulation and Assembly arguments to separate
            // native overloads.
            ixdedorPowerLineSWIGPINVOKE.PowerLine_addNotification__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
        }

        public override void removeNotification(ixdedorSDK.Simulation simulation) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_removeNotification__SWIG_0(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
        }

        public override void addNotification(ixdedorSDK.Assembly arg0) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_addNotification__SWIG_1(swigCPtr, ixdedorSDK.Assembly.getCPtr(arg0));
        }

        public override void removeNotification(ixdedorSDK.Assembly arg0) {
            ixdedorPowerLineSWIGPINVOKE.PowerLine_removeNotification__SWIG_2(swigCPtr, ixdedorSDK.Assembly.getCPtr(arg0));
        }

        public SWIGTYPE_p_ixdedorPowerLine__SlotMapper getSlotMapper() {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_getSlotMapper(swigCPtr);
            // A zero pointer becomes null; otherwise the mapper is returned through a non-owning
            // wrapper.
            return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPowerLine__SlotMapper(cPtr, false);
        }

        public virtual bool store(ixdedorStream.StorageStream str) {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            // store and restore return the native result, unless a pending native exception is
            // thrown in its place.
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool restore(ixdedorStream.StorageStream str) {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native power line and takes ownership of it.
        /// </summary>
        public PowerLine() : this(ixdedorPowerLineSWIGPINVOKE.new_PowerLine(), true) {
        }

        public static bool renderDebug() {
            // Static call with no instance handle; it returns the native flag directly.
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_renderDebug();
            return ret;
        }

        public static PowerLine find(ixdedorSDK.Simulation simulation, string name) {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_find__SWIG_0(ixdedorSDK.Simulation.getCPtr(simulation), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
            // Looks the name up within the simulation. A zero pointer gives null, and a match is
            // wrapped without ownership, so the caller must not treat the result as its own to
            // release.
            PowerLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLine(cPtr, false);
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static PowerLine find(ixdedorSDK.Assembly assembly, string name) {
            global::System.IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.PowerLine_find__SWIG_1(ixdedorSDK.Assembly.getCPtr(assembly), ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
            // Same lookup within an assembly, with the same null and non-owning rules.
            PowerLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLine(cPtr, false);
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool removeSubGraph(SubGraph component) {
            // The remove and point-add methods return the native bool unchanged; a null argument
            // reaches the native side as a zero pointer.
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_removeSubGraph(swigCPtr, SubGraph.getCPtr(component));
        }

        public bool removeUnit(Unit unit) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_removeUnit(swigCPtr, Unit.getCPtr(unit));
        }

        public bool removeConnector(Connector connector) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_removeConnector(swigCPtr, Connector.getCPtr(connector));
        }

        public bool pointAddConnector(Connector connector) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_pointAddConnector(swigCPtr, Connector.getCPtr(connector));
        }

        public bool pointAddUnit(Unit unit) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_pointAddUnit(swigCPtr, Unit.getCPtr(unit));
        }

        public bool pointReplace(Unit oldUnit, Unit newUnit) {
            // Both units are passed by handle in the order old, then new.
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_pointReplace(swigCPtr, Unit.getCPtr(oldUnit), Unit.getCPtr(newUnit));
        }

        public bool cacheAdd(SubGraph component) {
            // cacheAdd and cacheRemove return the native bool as given; hasCachedOperations
            // reports the native state without a pending-exception check.
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_cacheAdd(swigCPtr, SubGraph.getCPtr(component));
        }

        public bool cacheRemove(SubGraph component) {
            return ixdedorPowerLineSWIGPINVOKE.PowerLine_cacheRemove(swigCPtr, SubGraph.getCPtr(component));
        }

        public bool hasCachedOperations() {
            bool ret = ixdedorPowerLineSWIGPINVOKE.PowerLine_hasCachedOperations(swigCPtr);
            return ret;
        }

        public void clearAddRemoveCache(ConnectorPtrVector addedConnectors, UnitPtrVector addedUnits) {
            // Both vectors are passed by their native handles, so the native call sees the
            // caller's own vector objects; native errors are rethrown after the call.
            ixdedorPowerLineSWIGPINVOKE.PowerLine_clearAddRemoveCache(swigCPtr, ConnectorPtrVector.getCPtr(addedConnectors), UnitPtrVector.getCPtr(addedUnits));
            if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}

/*
 * Wraps a native terrain grid control object for managed callers. Each query or edit method passes
 * swigCPtr and its own arguments to one matching entry point in ixdedorTerrainSWIGPINVOKE and
 * returns that result unchanged, with no checks or arithmetic on the managed side. Overloads
 * differ only in the index form (a column Vec2i plus z, or one Vec3i) or by leaving out trailing
 * arguments. swigCPtr is the state every call shares; it is set by the pointer constructor and by
 * ReconfigureSwigPointer. Ownership starts with the public constructors and ends in Dispose.
 */
namespace ixdedorTerrain
{

	public class TerrainGridControl : ixdedor.Referenced
	{
		/// <summary>
		/// The HandleRef keeps this wrapper reachable while a native call that receives the handle
		/// is running, so the garbage collector cannot finalize it mid-call.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The base class receives the pointer upcast to ixdedor.Referenced, while swigCPtr keeps the
		/// pointer for this type. The two may differ, so every native call in this class passes
		/// swigCPtr. cMemoryOwn set to true makes this wrapper responsible for releasing the native
		/// object.
		/// </summary>
		public TerrainGridControl(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainGridControl_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Lets callers pass a null wrapper to native code. For obj == null it returns a handle
		/// whose pointer is IntPtr.Zero, and otherwise it returns the stored handle without copying
		/// the native object.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef getCPtr(TerrainGridControl obj)
		{
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Resets this class's pointer first and then hands the upcast form to the base class, so
		/// that both views keep referring to the same native object.
		/// </summary>
		protected void ReconfigureSwigPointer(System.IntPtr cPtr)
		{
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);

			base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainGridControl_SWIGUpcast(cPtr));
		}

		/// <summary>
		/// lock(this) runs concurrent Dispose calls one at a time, so the ownership flag is tested
		/// and cleared by only one thread.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			lock(this)
			{
				if (isReferencedClass())
				{
					// Only an owned, non-zero pointer is released; a borrowed or already released
					// wrapper goes straight to base.Dispose.
					if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
					{
						// The flag is cleared before unreference is called, so a second Dispose
						// skips the release even if this call fails.
						swigCMemOwn = false;
						try
						{
							// An AccessViolationException from the native release is caught and
							// ignored, so execution still reaches base.Dispose below.
							unreference();
						}
						catch(System.AccessViolationException)
						{
						}
					}
				}
				else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
				{
					// The flag is cleared before the throw, so a later Dispose does not throw
					// again. This path leaves before base.Dispose is reached.
					swigCMemOwn = false;
					throw new System.MethodAccessException("C++ destructor does not have public access");
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The new native object is owned by this wrapper (true). A null terrain reaches native
		/// code as a zero pointer through Terrain.getCPtr.
		/// </summary>
		public TerrainGridControl(Terrain terrain) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainGridControl__SWIG_0(Terrain.getCPtr(terrain)), true)
		{
		}

		/// <summary>
		/// Builds a native object without a terrain; this wrapper also owns it.
		/// </summary>
		public TerrainGridControl() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainGridControl__SWIG_1(), true)
		{
		}

		/// <summary>
		/// Column-plus-layer form; the Vec3i overload below takes the same cell as one index.
		/// </summary>
		public float getOccupancy(ixdedor.Vec2i terrainIndex, int z) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getOccupancy__SWIG_0(swigCPtr, terrainIndex, z);
		}

		public float getOccupancy(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getOccupancy__SWIG_1(swigCPtr, terrainIndex);
		}

		public float getCompaction(ixdedor.Vec2i terrainIndex, int z) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getCompaction__SWIG_0(swigCPtr, terrainIndex, z);
		}

		public float getCompaction(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getCompaction__SWIG_1(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// The surface getters take only a column index; the layer used is chosen by the native
		/// code.
		/// </summary>
		public float getSurfaceOccupancy(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceOccupancy(swigCPtr, terrainIndex);
		}

		public float getSurfaceCompaction(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceCompaction(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// In the shorter overloads below, the managed side does not supply compressOccupancy and
		/// compressToBottom; the native entry point called decides how those cases are handled.
		/// </summary>
		public void setSurfaceCompaction(ixdedor.Vec2i terrainIndex, float compaction, bool compressOccupancy, bool compressToBottom) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_0(swigCPtr, terrainIndex, compaction, compressOccupancy, compressToBottom);
		}

		public void setSurfaceCompaction(ixdedor.Vec2i terrainIndex, float compaction, bool compressOccupancy) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_1(swigCPtr, terrainIndex, compaction, compressOccupancy);
		}

		public void setSurfaceCompaction(ixdedor.Vec2i terrainIndex, float compaction) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_2(swigCPtr, terrainIndex, compaction);
		}

		/// <summary>
		/// Takes an extra depth value, which goes unchanged to a separate native entry point.
		/// </summary>
		public void setSurfaceCompactionToDepth(ixdedor.Vec2i terrainIndex, float compaction, float depth) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompactionToDepth(swigCPtr, terrainIndex, compaction, depth);
		}

		/// <summary>
		/// Four overloads cover both index forms, each with and without compressOccupancy.
		/// </summary>
		public void setCompaction(ixdedor.Vec2i terrainIndex, int z, float compaction, bool compressOccupancy) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_0(swigCPtr, terrainIndex, z, compaction, compressOccupancy);
		}

		public void setCompaction(ixdedor.Vec2i terrainIndex, int z, float compaction) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_1(swigCPtr, terrainIndex, z, compaction);
		}

		public void setCompaction(ixdedor.Vec3i terrainIndex, float compaction, bool compressOccupancy) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_2(swigCPtr, terrainIndex, compaction, compressOccupancy);
		}

		public void setCompaction(ixdedor.Vec3i terrainIndex, float compaction) {
			ixdedorTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_3(swigCPtr, terrainIndex, compaction);
		}

		/// <summary>
		/// Returns the native float result unchanged; leaving out shouldAvalanche calls a separate
		/// native overload.
		/// </summary>
		public float addSolidOccupancyInColumn(ixdedor.Vec2i terrainIndex, float mass, float compaction, bool shouldAvalanche) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumn__SWIG_0(swigCPtr, terrainIndex, mass, compaction, shouldAvalanche);
		}

		public float addSolidOccupancyInColumn(ixdedor.Vec2i terrainIndex, float mass, float compaction) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumn__SWIG_1(swigCPtr, terrainIndex, mass, compaction);
		}

		/// <summary>
		/// Takes an occupancy amount, where the add method above takes a mass.
		/// </summary>
		public float removeSolidOccupancyInColumn(ixdedor.Vec2i terrainIndex, float occupancy, bool shouldAvalanche) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_removeSolidOccupancyInColumn__SWIG_0(swigCPtr, terrainIndex, occupancy, shouldAvalanche);
		}

		public float removeSolidOccupancyInColumn(ixdedor.Vec2i terrainIndex, float occupancy) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_removeSolidOccupancyInColumn__SWIG_1(swigCPtr, terrainIndex, occupancy);
		}

		/// <summary>
		/// The method name is spelled "Colum"; callers must use that spelling.
		/// </summary>
		public float addSolidOccupancyLayerInColum(ixdedor.Vec2i terrainIndex, double layerHeight, float compaction, bool shouldAvalanche) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyLayerInColum__SWIG_0(swigCPtr, terrainIndex, layerHeight, compaction, shouldAvalanche);
		}

		public float addSolidOccupancyLayerInColum(ixdedor.Vec2i terrainIndex, double layerHeight, float compaction) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyLayerInColum__SWIG_1(swigCPtr, terrainIndex, layerHeight, compaction);
		}

		/// <summary>
		/// Takes a target height as a double; the compaction and shouldAvalanche arguments match
		/// those of the other add methods.
		/// </summary>
		public float addSolidOccupancyInColumnToHeight(ixdedor.Vec2i terrainIndex, double height, float compaction, bool shouldAvalanche) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumnToHeight__SWIG_0(swigCPtr, terrainIndex, height, compaction, shouldAvalanche);
		}

		public float addSolidOccupancyInColumnToHeight(ixdedor.Vec2i terrainIndex, double height, float compaction) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumnToHeight__SWIG_1(swigCPtr, terrainIndex, height, compaction);
		}

		/// <summary>
		/// Local form takes a full 3D index; the surface form below takes only a column.
		/// </summary>
		public double getLocalAngleOfRepose(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getLocalAngleOfRepose(swigCPtr, terrainIndex);
		}

		public double getSurfaceAngleOfRepose(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceAngleOfRepose(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// Returns the native bool unchanged; the overload without contactTime calls a separate
		/// native entry point.
		/// </summary>
		public bool applySurfaceForce(ixdedor.Vec2i terrainIndex, double surfaceForce, double contactTime) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceForce__SWIG_0(swigCPtr, terrainIndex, surfaceForce, contactTime);
		}

		public bool applySurfaceForce(ixdedor.Vec2i terrainIndex, double surfaceForce) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceForce__SWIG_1(swigCPtr, terrainIndex, surfaceForce);
		}

		/// <summary>
		/// Mirrors applySurfaceForce with a stress value instead of a force.
		/// </summary>
		public bool applySurfaceStress(ixdedor.Vec2i terrainIndex, double surfaceStress, double contactTime) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceStress__SWIG_0(swigCPtr, terrainIndex, surfaceStress, contactTime);
		}

		public bool applySurfaceStress(ixdedor.Vec2i terrainIndex, double surfaceStress) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceStress__SWIG_1(swigCPtr, terrainIndex, surfaceStress);
		}

		/// <summary>
		/// No method in this class calls this before the others; validating an index is left to the
		/// caller.
		/// </summary>
		public bool isIndexValid(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_isIndexValid(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// Stress queries take a full 3D index, except the surface form, which takes a column.
		/// </summary>
		public double getCurrentStressInTerrainIndex(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getCurrentStressInTerrainIndex(swigCPtr, terrainIndex);
		}

		public double getLocalPreconsolidationStress(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getLocalPreconsolidationStress(swigCPtr, terrainIndex);
		}

		public double getSurfacePreconsolidationStress(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getSurfacePreconsolidationStress(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// Returns the position as a Vec3 built by the native call.
		/// </summary>
		public ixdedor.Vec3 getGridElementPositionWorld(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getGridElementPositionWorld(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// Surface and local forms differ in the same way as the stress and angle of repose
		/// queries.
		/// </summary>
		public double getSurfaceHardnessMultiplier(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceHardnessMultiplier(swigCPtr, terrainIndex);
		}

		public double getLocalHardnessMultiplier(ixdedor.Vec3i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getLocalHardnessMultiplier(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// The int result comes from native code unchanged; this class does not check it.
		/// </summary>
		public int findSurfaceIndex(ixdedor.Vec2i terrainIndex) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_findSurfaceIndex(swigCPtr, terrainIndex);
		}

		/// <summary>
		/// The depth is passed as a double and is not checked here.
		/// </summary>
		public int findIndexFromSurfaceDepth(ixdedor.Vec2i terrainIndex, double depth) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_findIndexFromSurfaceDepth(swigCPtr, terrainIndex, depth);
		}

		/// <summary>
		/// Takes no index, only the native object pointer.
		/// </summary>
		public int getLowestAllowableDepthIndex() {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_getLowestAllowableDepthIndex(swigCPtr);
		}

		/// <summary>
		/// The float argument goes to native code and the double result comes back unchanged; this
		/// wrapper does no conversion arithmetic itself.
		/// </summary>
		public double convertOccupancyToMassKg(float occupancy) {
			return ixdedorTerrainSWIGPINVOKE.TerrainGridControl_convertOccupancyToMassKg(swigCPtr, occupancy);
		}

	}
}

/*
 * Wraps a native solver object behind a handle so that managed code can set its iteration counts,
 * MCP algorithm, residual and statistics reporting, and can reach its kernels, islands,
 * direct-solver data and job graphs. Every instance method passes its handle and arguments to an
 * ixdedorSWIGPINVOKE entry point. Native pointers come back as wrappers that mostly do not own the
 * memory, and most getters turn a zero pointer into null. Calls that can raise a native error
 * check the pending-exception slot right after the call and rethrow the error in managed code. The
 * nested NlMcpConfig type wraps a configuration struct in the same way and owns it only when it
 * comes from createDefault.
 */
using System.Runtime.InteropServices;

namespace ixdedor {

/// <summary>
/// The Serializable base gets the pointer converted by Solver_SWIGUpcast, so this class keeps its
/// own unconverted handle in swigCPtr for the solver-specific calls.
/// </summary>
public class Solver : ixdedor.Serializable {
  /// <summary>
  /// HandleRef ties this wrapper to the raw pointer, so the managed object stays reachable until
  /// each native call that takes the handle has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether disposing this wrapper should release the native solver; the base
  /// receives the upcast pointer, while swigCPtr keeps the original one.
  /// </summary>
  public Solver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Solver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Solver obj) {
    // A null wrapper yields a zero handle, so passing null to methods such as addKernel or
    // setSimulation sends a null pointer to the native side instead of throwing here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together, swigCPtr with the raw pointer and the base with its upcast
  /// form; replacing only one would make base calls and solver calls address different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Solver_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing ownership still set and
    // releasing the native object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before unreference, so a second Dispose finds swigCMemOwn false
          // and skips this. An access violation raised during unreference is swallowed, so
          // disposal still reaches base.Dispose.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // The exception text states that the native destructor is not publicly accessible, so an
          // owning wrapper throws here. Because ownership was cleared first, a repeated Dispose
          // skips this branch. On this path base.Dispose is not reached.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached by referenced classes and by non-owning wrappers, so that the Serializable part
      // can run its own disposal.
      base.Dispose(disposing);
    }
  }

  public static uint getInteractionTag(string name) {
    // The name is converted to UTF-8 bytes for the native lookup; if the native side reports an
    // error, it is rethrown and ret is discarded.
    uint ret = ixdedorSWIGPINVOKE.Solver_getInteractionTag(ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getTagName(uint id) {
    // Maps a tag id back to its name by decoding the returned UTF-8 bytes; unlike
    // getInteractionTag, no pending-exception check follows this call.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Solver_getTagName(id));
  }

  public static string getDescription(ixdedor.Solver.McpAlgoritmType mcpAlgorithm) {
    // The enum crosses the native boundary as its int value, for example HYBRID_PIVOT as 2.
    return ixdedorSWIG.Utf8BytesToString(ixdedorSWIGPINVOKE.Solver_getDescription((int)mcpAlgorithm));
  }

  /// <summary>
  /// Creates a new native solver and takes ownership of it, so its disposal goes through the
  /// ownership branches of Dispose.
  /// </summary>
  public Solver() : this(ixdedorSWIGPINVOKE.new_Solver(), true) {
  }

  /// <summary>
  /// This getter and setter pair, like the ones after it, reads and writes the native solver
  /// directly; nothing is cached on the managed side.
  /// </summary>
  public ulong getNumRestingIterations() {
    return ixdedorSWIGPINVOKE.Solver_getNumRestingIterations(swigCPtr);
  }

  public void setNumRestingIterations(ulong numIterations) {
    ixdedorSWIGPINVOKE.Solver_setNumRestingIterations(swigCPtr, numIterations);
  }

  public ulong getNumPPGSRestingIterations() {
    return ixdedorSWIGPINVOKE.Solver_getNumPPGSRestingIterations(swigCPtr);
  }

  public void setNumPPGSRestingIterations(ulong numPPGSIterations) {
    ixdedorSWIGPINVOKE.Solver_setNumPPGSRestingIterations(swigCPtr, numPPGSIterations);
  }

  public ulong getNumDryFrictionIterations() {
    return ixdedorSWIGPINVOKE.Solver_getNumDryFrictionIterations(swigCPtr);
  }

  public void setNumDryFrictionIterations(ulong numIterations) {
    ixdedorSWIGPINVOKE.Solver_setNumDryFrictionIterations(swigCPtr, numIterations);
  }

  public ulong getNumImpactIterations() {
    return ixdedorSWIGPINVOKE.Solver_getNumImpactIterations(swigCPtr);
  }

  public void setNumImpactIterations(ulong numIterations) {
    ixdedorSWIGPINVOKE.Solver_setNumImpactIterations(swigCPtr, numIterations);
  }

  public bool isForceIterative() {
    return ixdedorSWIGPINVOKE.Solver_isForceIterative(swigCPtr);
  }

  public void setForceIterative(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setForceIterative(swigCPtr, flag);
  }

  public ixdedor.Solver.NlMcpConfig getNlMcpConfig() {
    // The returned wrapper does not own the config struct, so disposing it never deletes the
    // struct.
    return new ixdedor.Solver.NlMcpConfig(ixdedorSWIGPINVOKE.Solver_getNlMcpConfig__SWIG_0(swigCPtr), false);
  }

  public void setMcpAlgorithmType(ixdedor.Solver.McpAlgoritmType mcpType) {
    ixdedorSWIGPINVOKE.Solver_setMcpAlgorithmType(swigCPtr, (int)mcpType);
  }

  public ixdedor.Solver.McpAlgoritmType getMcpAlgorithmType() {
    // The int from the native side is cast without a range check, so an unlisted value still
    // becomes an McpAlgoritmType.
    return (ixdedor.Solver.McpAlgoritmType)ixdedorSWIGPINVOKE.Solver_getMcpAlgorithmType(swigCPtr);
  }

  public void setImpactSpeedThreshold(double threshold) {
    ixdedorSWIGPINVOKE.Solver_setImpactSpeedThreshold(swigCPtr, threshold);
  }

  public double getImpactSpeedThreshold() {
    return ixdedorSWIGPINVOKE.Solver_getImpactSpeedThreshold(swigCPtr);
  }

  public bool isStabilityReportEnable() {
    return ixdedorSWIGPINVOKE.Solver_isStabilityReportEnable(swigCPtr);
  }

  public void setStabilityReportEnable(bool enable) {
    ixdedorSWIGPINVOKE.Solver_setStabilityReportEnable(swigCPtr, enable);
  }

  public void setSolverStatiticsEnable(bool enable) {
    ixdedorSWIGPINVOKE.Solver_setSolverStatiticsEnable(swigCPtr, enable);
  }

  public bool getSolverStatisticsEnable() {
    return ixdedorSWIGPINVOKE.Solver_getSolverStatisticsEnable(swigCPtr);
  }

  public void setUseParallelPgs(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setUseParallelPgs(swigCPtr, flag);
  }

  public bool useParallelPgs() {
    return ixdedorSWIGPINVOKE.Solver_useParallelPgs(swigCPtr);
  }

  public void setUseGranularWarmStarting(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setUseGranularWarmStarting(swigCPtr, flag);
  }

  public bool useGranularWarmStarting() {
    return ixdedorSWIGPINVOKE.Solver_useGranularWarmStarting(swigCPtr);
  }

  public bool use32bitGranularBodySolver() {
    return ixdedorSWIGPINVOKE.Solver_use32bitGranularBodySolver(swigCPtr);
  }

  public void setUse32bitGranularBodySolver(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setUse32bitGranularBodySolver(swigCPtr, flag);
  }

  public void setCalculateIterationResiduals(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setCalculateIterationResiduals(swigCPtr, flag);
  }

  public bool getCalculateIterationResiduals() {
    return ixdedorSWIGPINVOKE.Solver_getCalculateIterationResiduals(swigCPtr);
  }

  public ixdedorData.Buffer getIterationResiduals() {
    // The wrapper is non-owning and is null when the native call returns a zero pointer; compare
    // getIterationResidualsVector, which returns an owning wrapper.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getIterationResiduals(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorData.Buffer(cPtr, false);
  }

  public RealVector getIterationResidualsVector() {
    // No zero check is made and the wrapper owns the vector, so disposing the returned RealVector
    // releases that native vector.
    return new RealVector(ixdedorSWIGPINVOKE.Solver_getIterationResidualsVector(swigCPtr), true);
  }

  public double getGlobalRelativeResidual() {
    return ixdedorSWIGPINVOKE.Solver_getGlobalRelativeResidual(swigCPtr);
  }

  public void enableNlSolveDataH5(string filename) {
    // The file name is sent as UTF-8 bytes; a failure reported by the native call is rethrown
    // here.
    ixdedorSWIGPINVOKE.Solver_enableNlSolveDataH5(swigCPtr, ixdedorSWIG.StringToUtf8Bytes(filename));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableNlSolveDataH5() {
    ixdedorSWIGPINVOKE.Solver_disableNlSolveDataH5(swigCPtr);
  }

  public bool getEnableNlSolveDataH5() {
    return ixdedorSWIGPINVOKE.Solver_getEnableNlSolveDataH5(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__INlSolveDataH5 getNlSolveDataH5() {
    // The wrapper is non-owning and is null for a zero pointer.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getNlSolveDataH5(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__INlSolveDataH5(cPtr, false);
  }

  public MobilitySolver getMobilitySolver() {
    // The wrapper is non-owning and is null for a zero pointer; getMobilityReferenceSolver below
    // follows the same rule.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getMobilitySolver(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new MobilitySolver(cPtr, false);
  }

  public MobilitySolver getMobilityReferenceSolver() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getMobilityReferenceSolver(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new MobilitySolver(cPtr, false);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t getKernels() {
    // Unlike the single-kernel getters, this makes no zero check, so it never returns null.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedor__SolveKernel_t_t(ixdedorSWIGPINVOKE.Solver_getKernels(swigCPtr), false);
  }

  public SolveKernel getStoreContactForcesKernel() {
    // Each single-kernel getter from here on turns a zero pointer into null and returns a
    // non-owning wrapper, so callers must check for null and cannot free the kernel by disposing
    // it.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getStoreContactForcesKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getCommitDirectVelocitiesKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getCommitDirectVelocitiesKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getPrepareDirectSolverKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getPrepareDirectSolverKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getDirectRhsKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getDirectRhsKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getDirectSolverKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getDirectSolverKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getSynchronizeIterativeSolverKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getSynchronizeIterativeSolverKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getUpdateBoundsSolverKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getUpdateBoundsSolverKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getSynchronizeDirectSolverKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getSynchronizeDirectSolverKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public SolveKernel getUpdateIterationCountKernel() {
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getUpdateIterationCountKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SolveKernel(cPtr, false);
  }

  public void addKernel(SolveKernel kernel) {
    // Only the kernel's handle is passed; a null kernel becomes a zero pointer through
    // SolveKernel.getCPtr.
    ixdedorSWIGPINVOKE.Solver_addKernel(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  public void removeKernel(SolveKernel kernel) {
    ixdedorSWIGPINVOKE.Solver_removeKernel(swigCPtr, SolveKernel.getCPtr(kernel));
  }

  public void generateSolveJobs(SWIGTYPE_p_ixdedor__Physics__SolveIslandData solveIsland, SWIGTYPE_p_ixdedor__Physics__SolveGroupData solveGroup, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, ulong numTiers) {
    // Each wrapper argument becomes its handle through the matching getCPtr, and numTiers passes
    // through unchanged; a native error is rethrown after the call.
    ixdedorSWIGPINVOKE.Solver_generateSolveJobs(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandData.getCPtr(solveIsland), SWIGTYPE_p_ixdedor__Physics__SolveGroupData.getCPtr(solveGroup), ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ixdedor__Physics__SolveIslandData getIslands() {
    // No zero check is made, so the result is always a wrapper, and it does not own the island
    // data.
    return new SWIGTYPE_p_ixdedor__Physics__SolveIslandData(ixdedorSWIGPINVOKE.Solver_getIslands(swigCPtr), false);
  }

  public bool hasIslands() {
    return ixdedorSWIGPINVOKE.Solver_hasIslands(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__DirectSolverData getSharedSolverData(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island) {
    // ret is built before the pending-exception check, so on a native error the exception is
    // thrown and ret is dropped.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getSharedSolverData(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island));
    SWIGTYPE_p_ixdedor__DirectSolverData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__DirectSolverData(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerDirectSolverData(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island, SWIGTYPE_p_ixdedor__DirectSolverData data) {
    // data is passed as a raw handle, and this method keeps no managed reference to the data
    // wrapper.
    ixdedorSWIGPINVOKE.Solver_registerDirectSolverData(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island), SWIGTYPE_p_ixdedor__DirectSolverData.getCPtr(data));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearDirectSolverData() {
    ixdedorSWIGPINVOKE.Solver_clearDirectSolverData(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__DirectSolverData getDirectSolverData(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island) {
    // Same pattern as getSharedSolverData: a zero pointer gives null, and a pending native error
    // takes precedence over the result.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getDirectSolverData(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island));
    SWIGTYPE_p_ixdedor__DirectSolverData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__DirectSolverData(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSimulation(ixdedorSDK.Simulation simulation) {
    // Only the handle is passed, so a null simulation becomes a zero pointer.
    ixdedorSWIGPINVOKE.Solver_setSimulation(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public ixdedorSDK.Simulation getSimulation() {
    // Each call builds a new non-owning wrapper; it is not the same object that was passed to
    // setSimulation.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getSimulation(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorSDK.Simulation(cPtr, false);
  }

  public Task getGranularVelocityIntegrationKernel() {
    // The Task wrapper is non-owning and is null for a zero pointer.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getGranularVelocityIntegrationKernel(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Task(cPtr, false);
  }

  public void reset() {
    ixdedorSWIGPINVOKE.Solver_reset(swigCPtr);
  }

  public void setEnableMobilitySolverDataSharing(bool flag) {
    ixdedorSWIGPINVOKE.Solver_setEnableMobilitySolverDataSharing(swigCPtr, flag);
  }

  public bool getEnableMobilitySolverDataSharing() {
    return ixdedorSWIGPINVOKE.Solver_getEnableMobilitySolverDataSharing(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph generateParallelPgsJobGraph(SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr solveIsland, ixdedorSDK.Simulation simulation, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData zone, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData zoneDependency, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr iterationStartZone, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr iterationEndZone, ulong numTiers) {
    // Uses the same argument mapping as generateSolveJobs, but takes a single island pointer
    // instead of island and group data; the returned graph is non-owning and may be null.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_generateParallelPgsJobGraph(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(solveIsland), ixdedorSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneData.getCPtr(zone), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneDependencyData.getCPtr(zoneDependency), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationStartZone), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZonePtr.getCPtr(iterationEndZone), numTiers);
    SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph(cPtr, false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph getParallelPgsJobGraph() {
    // The wrapper is non-owning and is null when no graph pointer is returned.
    global::System.IntPtr cPtr = ixdedorSWIGPINVOKE.Solver_getParallelPgsJobGraph(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedor__Solver__ParallelPGS__JobGraph(cPtr, false);
  }

  public void addJobGraphInstaller(SWIGTYPE_p_Job loopInstaller) {
    // loopInstaller is passed only by handle; no managed reference to it is kept here.
    ixdedorSWIGPINVOKE.Solver_addJobGraphInstaller(swigCPtr, SWIGTYPE_p_Job.getCPtr(loopInstaller));
  }

  /// <summary>
  /// The job kinds use the values 1 through 6, and all of them fit in the low byte covered by
  /// JOB_TYPE_MASK.
  /// </summary>
  public enum JobTag {
    ITERATION = 1,
    STORE_CONTACT_FORCES = 2,
    RHS_UPDATE = 3,
    IMPACT_ITERATION = 4,
    DIRECT_SOLVE = 5,
    SYNCHRONIZE_ITERATIVE = 6,
    /// <summary>
    /// With a mask of 255 and a shift of 8, a value built as (3 &lt;&lt; 8) | 1 = 769 gives 769
    /// &amp; 255 = 1 (ITERATION) and 769 &gt;&gt; 8 = 3.
    /// </summary>
    JOB_TYPE_MASK = 255,
    ITERATION_INDEX_SHIFT = 8
  }

  /// <summary>
  /// Wraps a native configuration struct; whether the wrapper owns it depends on how it was
  /// obtained: non-owning from getNlMcpConfig, owning from createDefault.
  /// </summary>
  public class NlMcpConfig : CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Ownership comes from cMemoryOwn, not from the base constructor argument.
    /// </summary>
    public NlMcpConfig(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(NlMcpConfig obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~NlMcpConfig() {
      // The finalizer path calls Dispose(false) for wrappers that were never disposed explicitly.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once disposal has run, the finalizer is suppressed so it does not repeat it.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            // Ownership is cleared before unreference, so repeated disposal is a no-op; an access
            // violation during unreference is swallowed.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
            }
          }
        }
        else {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            // An owning wrapper of a non-referenced class deletes the native struct here;
            // ownership was cleared just before, so later calls skip the delete.
            ixdedorSWIGPINVOKE.delete_Solver_NlMcpConfig(swigCPtr);
          }
        }
      }
    }

    public static ixdedor.Solver.NlMcpConfig createDefault() {
      // Returns an owning wrapper around a newly created default config; disposing it releases the
      // struct.
      return new ixdedor.Solver.NlMcpConfig(ixdedorSWIGPINVOKE.Solver_NlMcpConfig_createDefault(), true);
    }

    public ixdedor.Solver.McpAlgoritmType mcpAlgorithmType {
      set {
        // Every access to these properties reads or writes the native struct field directly; this
        // enum crosses the boundary as int.
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_set(swigCPtr, (int)value);
      } 
      get {
        // The cast does not check the range, so a native value outside the listed members is still
        // returned.
        return (ixdedor.Solver.McpAlgoritmType)ixdedorSWIGPINVOKE.Solver_NlMcpConfig_mcpAlgorithmType_get(swigCPtr);
      } 
    }

    public ulong numMcpIterations {
      set {
        // The iteration counts are unsigned 64-bit values, so negative counts cannot be passed
        // from here.
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_set(swigCPtr, value);
      } 
      get {
        return ixdedorSWIGPINVOKE.Solver_NlMcpConfig_numMcpIterations_get(swigCPtr);
      } 
    }

    public ulong numOuterIterations {
      set {
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_set(swigCPtr, value);
      } 
      get {
        return ixdedorSWIGPINVOKE.Solver_NlMcpConfig_numOuterIterations_get(swigCPtr);
      } 
    }

    public double mcpTolerance {
      // The tolerances are plain doubles, with no range check on this side before they are
      // written.
      set {
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_set(swigCPtr, value);
      } 
      get {
        return ixdedorSWIGPINVOKE.Solver_NlMcpConfig_mcpTolerance_get(swigCPtr);
      } 
    }

    public double outerTolerance {
      set {
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_set(swigCPtr, value);
      } 
      get {
        return ixdedorSWIGPINVOKE.Solver_NlMcpConfig_outerTolerance_get(swigCPtr);
      } 
    }

    public bool indexSetWarmStarting {
      set {
        // The flag is written to the struct without any managed-side validation.
        ixdedorSWIGPINVOKE.Solver_NlMcpConfig_indexSetWarmStarting_set(swigCPtr, value);
      } 
      get {
        return ixdedorSWIGPINVOKE.Solver_NlMcpConfig_indexSetWarmStarting_get(swigCPtr);
      } 
    }

  }

  /// <summary>
  /// The members take the implicit values 0, 1 and 2, so NUM_MCP_ALGORITHMS equals 3, the number of
  /// members listed before it.
  /// </summary>
  public enum McpAlgoritmType {
    BLOCK_PIVOT,
    KELLER,
    HYBRID_PIVOT,
    NUM_MCP_ALGORITHMS
  }

}

}

/*
 * Wraps a native active zone for managed callers and forwards every query and callback to
 * ixdedorTerrainSWIGPINVOKE through the pointer in swigCPtr. The constructor gives
 * ixdedor.Referenced an upcast copy of the same pointer, so two typed pointers refer to one native
 * object, and ReconfigureSwigPointer keeps them in step. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it here. Dispose releases the native object only
 * when this wrapper owns it.
 */
namespace ixdedorTerrain {
    public class ActiveZone : ixdedor.Referenced {
        /// <summary>
        /// getType casts the native integer straight to this enum, so on the managed side
        /// PRIMARY_ACTIVE_ZONE is 0 and DEFORMER_ACTIVE_ZONE is 1.
        /// </summary>
        public enum Type {
          PRIMARY_ACTIVE_ZONE,
          DEFORMER_ACTIVE_ZONE
        }
        /// <summary>
        /// Pointer typed as this class; HandleRef keeps this wrapper from being collected while a
        /// native call is using the pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn tells Dispose whether to release the native object; wrappers handed out by
    /// ActiveZonePtrVector pass false.
    /// </summary>
    public ActiveZone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.ActiveZone_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ActiveZone obj) {
      // A null wrapper becomes a zero pointer, so native calls receive null instead of failing
      // here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.ActiveZone_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking keeps two concurrent Dispose calls from both seeing ownership still set.
      lock(this) {
        if(isReferencedClass())
        {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            // Ownership is cleared before the release, so a second Dispose finds swigCMemOwn false
            // and releases nothing.
            swigCMemOwn = false;
            try
            {
              // An AccessViolationException raised while dropping the reference is caught and
              // ignored, so disposal still reaches base.Dispose.
              unreference();
            }
            catch (global::System.AccessViolationException)
            {
            }
          }
        }
        else
        {
          if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            // Ownership is cleared before throwing, so this call skips base.Dispose and a later
            // Dispose does not throw again.
            throw new global::System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each of the three callbacks passes null wrappers as zero pointers, then rethrows any pending
    /// native exception.
    /// </summary>
    public virtual void onPreCollide(Terrain terrain, ixdedor.Edge cuttingEdge, ixdedor.Edge topEdge, ixdedor.Vec3 forwardVector) {
      ixdedorTerrainSWIGPINVOKE.ActiveZone_onPreCollide(swigCPtr, Terrain.getCPtr(terrain), ixdedor.Edge.getCPtr(cuttingEdge), ixdedor.Edge.getCPtr(topEdge), forwardVector);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onPre(Terrain terrain, ixdedor.Edge cuttingEdge, ixdedor.Edge topEdge, ixdedor.Vec3 forwardVector) {
      ixdedorTerrainSWIGPINVOKE.ActiveZone_onPre(swigCPtr, Terrain.getCPtr(terrain), ixdedor.Edge.getCPtr(cuttingEdge), ixdedor.Edge.getCPtr(topEdge), forwardVector);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onPost(Terrain terrain, ixdedor.Edge cuttingEdge, ixdedor.Edge topEdge, ixdedor.Vec3 forwardVector) {
      ixdedorTerrainSWIGPINVOKE.ActiveZone_onPost(swigCPtr, Terrain.getCPtr(terrain), ixdedor.Edge.getCPtr(cuttingEdge), ixdedor.Edge.getCPtr(topEdge), forwardVector);
      if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual ActiveZone.Type getType() {
      // The cast does not check the range, so an unknown native value yields an unnamed Type value
      // rather than an exception.
      ActiveZone.Type ret = (ActiveZone.Type)ixdedorTerrainSWIGPINVOKE.ActiveZone_getType(swigCPtr);
      return ret;
    }

    public ixdedor.Edge getWedgeFailureEdge() {
      // The returned Edge owns its native object, so disposing it releases the edge it wraps.
      ixdedor.Edge ret = new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ActiveZone_getWedgeFailureEdge(swigCPtr), true);
      return ret;
    }

    public ixdedor.Edge getWedgeCuttingEdge() {
      ixdedor.Edge ret = new ixdedor.Edge(ixdedorTerrainSWIGPINVOKE.ActiveZone_getWedgeCuttingEdge(swigCPtr), true);
      return ret;
    }

    public bool overlapsVoxel(ixdedor.Vec3i index) {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_overlapsVoxel(swigCPtr, index);
      return ret;
    }

    public ixdedorCollide.Geometry getGeometry() {
      global::System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.ActiveZone_getGeometry__SWIG_0(swigCPtr);
      // A zero pointer maps to null; otherwise the wrapper does not own the geometry, so disposing
      // it does not release it.
      ixdedorCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorCollide.Geometry(cPtr, false);
      return ret;
    }

    public ixdedorCollide.ConvexVector getWedgeShapes() {
      ixdedorCollide.ConvexVector ret = new ixdedorCollide.ConvexVector(ixdedorTerrainSWIGPINVOKE.ActiveZone_getWedgeShapes(swigCPtr), false);
      return ret;
    }

    public bool isSoilWedgeEnabled(ulong index) {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_isSoilWedgeEnabled(swigCPtr, index);
      return ret;
    }

    public bool isAnySoilWedgeEnabled() {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_isAnySoilWedgeEnabled(swigCPtr);
      return ret;
    }

    public bool soilWedgeCreationFailed() {
      bool ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_soilWedgeCreationFailed(swigCPtr);
      return ret;
    }

    public double getTotalSoilWedgeVolume(ixdedor.Vec3 upVector) {
      double ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_getTotalSoilWedgeVolume(swigCPtr, upVector);
      return ret;
    }

    public double getFailureAngle() {
      double ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_getFailureAngle(swigCPtr);
      return ret;
    }

    public double getTerrainInclination() {
      double ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_getTerrainInclination(swigCPtr);
      return ret;
    }

    public double getToolInclination() {
      double ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_getToolInclination(swigCPtr);
      return ret;
    }

    public double getFailureAngleToTerrainPlane(ixdedor.Vec3 upVector) {
      double ret = ixdedorTerrainSWIGPINVOKE.ActiveZone_getFailureAngleToTerrainPlane(swigCPtr, upVector);
      return ret;
    }

    public void onEnableChange(bool enable) {
      ixdedorTerrainSWIGPINVOKE.ActiveZone_onEnableChange(swigCPtr, enable);
    }

    public void removeWedgeShapes() {
      ixdedorTerrainSWIGPINVOKE.ActiveZone_removeWedgeShapes(swigCPtr);
    }

    public string getActiveZoneTypeName() {
      // The native call returns UTF-8 bytes, which Utf8BytesToString turns into a managed string.
      string ret = ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorTerrainSWIGPINVOKE.ActiveZone_getActiveZoneTypeName(swigCPtr));
      return ret;
    }

  }
}

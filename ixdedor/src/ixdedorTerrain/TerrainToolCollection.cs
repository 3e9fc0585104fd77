/*
 * Wraps one native terrain tool collection, which pairs a Terrain with a Shovel, behind a managed
 * handle, and every method forwards swigCPtr to an ixdedorTerrainSWIGPINVOKE entry point. Getters
 * wrap each non-zero native pointer in a new non-owning wrapper and return null for a zero
 * pointer, so disposing a returned object never releases the native one. Setters pass the
 * argument's native pointer, which is zero for null. The constructor taking a Terrain and a Shovel
 * creates an owning instance, and Dispose gives up that ownership through unreference.
 */
namespace ixdedorTerrain {
    using System;
    public class TerrainToolCollection : ixdedor.Referenced {
        /// <summary>
        /// Native pointer of this exact type; the base class gets the upcast pointer instead, and
        /// the two addresses can differ.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// cMemoryOwn decides whether Dispose releases the native object; the upcast pointer lets
        /// the Referenced base address its own subobject.
        /// </summary>
        public TerrainToolCollection(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_SWIGUpcast(cPtr), cMemoryOwn)  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null to a native call passes a null
        /// pointer.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(TerrainToolCollection obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }
        /// <summary>
        /// Both this class's pointer and the base's upcast pointer are replaced together so they
        /// keep pointing at the same native object.
        /// </summary>
        protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_SWIGUpcast(cPtr));
    }
        /// <summary>
        /// Ownership is cleared before releasing so a second Dispose does nothing further; an
        /// AccessViolationException from unreference is swallowed so base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
        try {
          unreference();
                }
              catch(System.AccessViolationException)
              {
              }
          }
        } else {
          // An owned instance that is not a referenced class has no usable destructor, so disposal
          // throws after clearing the flag, and a repeat call no longer throws.
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        base.Dispose(disposing);
      }
    }

        /// <summary>
        /// Creates the native object from the two native pointers and takes ownership (true).
        /// </summary>
        public TerrainToolCollection(Terrain terrain, Shovel shovel) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainToolCollection(Terrain.getCPtr(terrain), Shovel.getCPtr(shovel)), true)
        {
        }

        public Terrain getTerrain()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getTerrain(swigCPtr);
            // Each call builds a new wrapper, so two calls give distinct managed objects for the
            // same native pointer.
            return (cPtr == System.IntPtr.Zero) ? null : new Terrain(cPtr, false);
        }

        public Shovel getShovel()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getShovel(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new Shovel(cPtr, false);
        }

        public PrimaryActiveZone getActiveZone()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getActiveZone(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new PrimaryActiveZone(cPtr, false);
        }

        public void setActiveZone(PrimaryActiveZone activeZone)
        {
            // Passing null stores a zero pointer, because getCPtr maps null to IntPtr.Zero.
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_setActiveZone(swigCPtr, PrimaryActiveZone.getCPtr(activeZone));
        }

        public SoilParticleAggregate getSoilParticleAggregate()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getSoilParticleAggregate(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
        }

        public void setSoilParticleAggregate(SoilParticleAggregate soilParticleAggregate)
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_setSoilParticleAggregate(swigCPtr, SoilParticleAggregate.getCPtr(soilParticleAggregate));
        }

        public DeformController getDeformController()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getDeformController(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new DeformController(cPtr, false);
        }

        public void setDeformController(DeformController deformController)
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_setDeformController(swigCPtr, DeformController.getCPtr(deformController));
        }

        public ixdedorCollide.GeometryRefVector getVoxelCollisionGeometries()
        {
            // Unlike the other getters there is no zero check, so a wrapper is always returned,
            // and it does not own the native vector.
            ixdedorCollide.GeometryRefVector ret = new ixdedorCollide.GeometryRefVector(ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getVoxelCollisionGeometries(swigCPtr), false);
            return ret;
        }

        public void setVoxelCollisionGeometries(ixdedorCollide.GeometryRefVector geometries)
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_setVoxelCollisionGeometries(swigCPtr, ixdedorCollide.GeometryRefVector.getCPtr(geometries));
            // A native-side error is recorded as pending and rethrown here, after the call has
            // returned.
            if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public ixdedor.Frame getParentFrame()
        {
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getParentFrame(swigCPtr);
            return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.Frame(cPtr, false);
        }

        public bool initialized()
        {
            bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_initialized(swigCPtr);
            return ret;
        }

        public bool shouldUpdate()
        {
            bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_shouldUpdate(swigCPtr);
            return ret;
        }

        public virtual bool initialize(ixdedorSDK.Simulation simulation)
        {
            bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_initialize(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
            return ret;
        }

        public virtual void uninitialize(ixdedorSDK.Simulation simulation)
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_uninitialize(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
        }

        public virtual void onPreCollide()
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_onPreCollide(swigCPtr);
        }

        public virtual void onPre()
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_onPre(swigCPtr);
        }

        public virtual void onPost()
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_onPost(swigCPtr);
        }

        public bool collisionGeometriesAreInsideTerrain()
        {
            bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_collisionGeometriesAreInsideTerrain(swigCPtr);
            return ret;
        }

        public void handleEnableChange()
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_handleEnableChange(swigCPtr);
        }

        public bool shovelEnableHasChanged()
        {
            bool ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_shovelEnableHasChanged(swigCPtr);
            return ret;
        }

        public void clearActiveZoneWedges()
        {
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_clearActiveZoneWedges(swigCPtr);
        }

        public ixdedor.RigidBody getWedgeAggregate(Shovel.ExcavationMode excavationMode)
        {
            // The enum crosses the native boundary as its int value.
            System.IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getWedgeAggregate(swigCPtr, (int)excavationMode);
            return (cPtr == System.IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
        }

        public double getAggregateTerrainContactDepth(Shovel.ExcavationMode excavationMode)
        {
            double ret = ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_getAggregateTerrainContactDepth(swigCPtr, (int)excavationMode);
            return ret;
        }

        public virtual void onPostRestore(Terrain terrain)
        {
            // The terrain is passed as its native pointer, zero if null.
            ixdedorTerrainSWIGPINVOKE.TerrainToolCollection_onPostRestore(swigCPtr, Terrain.getCPtr(terrain));
        }

    }
}

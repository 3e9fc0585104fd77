/*
 * Exposes a native terrain settings object to C#. Each getter and setter passes its value straight
 * through to one ixdedorTerrainSWIGPINVOKE entry point, with no checks on this side. The class
 * keeps two views of the same native object: swigCPtr holds the derived pointer used by its own
 * calls, and the base ixdedor.Referenced receives the upcast pointer produced by
 * TerrainProperties_SWIGUpcast. The constructor and ReconfigureSwigPointer keep both views in
 * step, and disposal handles this layer before passing on to the base.
 */
namespace ixdedorTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainProperties : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer because its native calls expect the Referenced part of
  /// the object, while this class keeps the original pointer for its own calls.
  /// </summary>
  public TerrainProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so callers get the derived pointer rather than the upcast one; a null
  /// wrapper maps to a zero handle.
  /// </summary>
  public static new HandleRef getCPtr(TerrainProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's pointer first and then the base with the upcast form, so both views go on
  /// referring to the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this instance. A referenced object gives up its ownership through
  /// unreference(). Otherwise an owned pointer raises MethodAccessException, with swigCMemOwn
  /// already cleared, so a repeated call does not throw again. In that case the throw leaves the
  /// block and base.Dispose is not reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {} // Ignore any possible access violation.
        }

      // unreference performs the deletion
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every getter reads the current native value on each call; nothing is cached in this wrapper.
  /// </summary>
  public double getSoilMergeSpeedThreshold() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getSoilMergeSpeedThreshold(swigCPtr);
  }

  public bool getEnableLockedBorders() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getEnableLockedBorders(swigCPtr);
  }

  public bool getEnableSoilCompaction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getEnableSoilCompaction(swigCPtr);
  }

  public bool getEnableAvalanching() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getEnableAvalanching(swigCPtr);
  }

  public bool getDeleteSoilParticlesOutsideBounds() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getDeleteSoilParticlesOutsideBounds(swigCPtr);
  }

  public double getSoilParticleLifeTime() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getSoilParticleLifeTime(swigCPtr);
  }

  public double getPenetrationForceVelocityScaling() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getPenetrationForceVelocityScaling(swigCPtr);
  }

  public double getAvalancheMaxHeightGrowth() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getAvalancheMaxHeightGrowth(swigCPtr);
  }

  public double getAvalancheDecayFraction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getAvalancheDecayFraction(swigCPtr);
  }

  /// <summary>
  /// dof is passed unchanged as a long and selects which value is read;
  /// setSoilAggregateLockCompliance takes the same argument in second place.
  /// </summary>
  public double getSoilAggregateLockCompliance(long dof) {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getSoilAggregateLockCompliance(swigCPtr, dof);
  }

  public bool getCreateParticles() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getCreateParticles(swigCPtr);
  }

  public double getMaximumParticleActivationVolume() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getMaximumParticleActivationVolume(swigCPtr);
  }

  public bool getEnableCreateDynamicMass() {
    return ixdedorTerrainSWIGPINVOKE.TerrainProperties_getEnableCreateDynamicMass(swigCPtr);
  }

  /// <summary>
  /// Setters forward their argument without any range check here, so a value is accepted or
  /// rejected only by the native side.
  /// </summary>
  public void setSoilMergeSpeedThreshold(double speedThreshold) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setSoilMergeSpeedThreshold(swigCPtr, speedThreshold);
  }

  public void setSoilParticleLifeTime(double lifeTime) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setSoilParticleLifeTime(swigCPtr, lifeTime);
  }

  public void setAvalancheDecayFraction(double decayFraction) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setAvalancheDecayFraction(swigCPtr, decayFraction);
  }

  public void setAvalancheMaxHeightGrowth(double maxHeightGrowth) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setAvalancheMaxHeightGrowth(swigCPtr, maxHeightGrowth);
  }

  public void setCreateParticles(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setCreateParticles(swigCPtr, enable);
  }

  public void setEnableSoilCompaction(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setEnableSoilCompaction(swigCPtr, enable);
  }

  public void setDeleteSoilParticlesOutsideBounds(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setDeleteSoilParticlesOutsideBounds(swigCPtr, enable);
  }

  public void setEnableLockedBorders(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setEnableLockedBorders(swigCPtr, enable);
  }

  public void setEnableAvalanching(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setEnableAvalanching(swigCPtr, enable);
  }

  /// <summary>
  /// compliance comes first and dof second, the reverse of what the getter's single argument might
  /// suggest.
  /// </summary>
  public void setSoilAggregateLockCompliance(double compliance, long dof) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setSoilAggregateLockCompliance(swigCPtr, compliance, dof);
  }

  public void setPenetrationForceVelocityScaling(double penetrationForceVelocityScaling) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setPenetrationForceVelocityScaling(swigCPtr, penetrationForceVelocityScaling);
  }

  public void setMaximumParticleActivationVolume(double volume) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setMaximumParticleActivationVolume(swigCPtr, volume);
  }

  public void setEnableCreateDynamicMass(bool enable) {
    ixdedorTerrainSWIGPINVOKE.TerrainProperties_setEnableCreateDynamicMass(swigCPtr, enable);
  }

  /// <summary>
  /// Creates a new native settings object and makes this wrapper its owner.
  /// </summary>
  public TerrainProperties() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainProperties(), true) {
  }

}

}

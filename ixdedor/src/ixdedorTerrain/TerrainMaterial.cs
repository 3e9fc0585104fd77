/*
 * Wraps a native terrain material and four nested property groups in C# classes whose methods
 * forward each call to a P/Invoke entry point on ixdedorTerrainSWIGPINVOKE, so no property value
 * is held on the managed side. Each wrapper keeps its native pointer in swigCPtr and hands an
 * upcast form of it to the base ixdedor.Referenced. An ownership flag decides whether Dispose
 * releases the native object. Objects made by the public constructors own their native object,
 * while wrappers returned by getters and by m_terrainMaterial do not. Strings cross the boundary
 * as UTF-8 byte arrays, and the two calls that pass a string in check for a pending native
 * exception afterwards and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorTerrain {

/// <summary>
/// Managed handle to a native terrain material: getters hand out non-owning views of its four
/// property groups, and the step hooks and synchronize take a Terrain handle.
/// </summary>
public class TerrainMaterial : ixdedor.Referenced {
  /// <summary>
  /// Pointer to the native object as this type, before upcasting; every P/Invoke call in this class
  /// passes it. A HandleRef with this as owner keeps the wrapper from being finalized while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after TerrainMaterial_SWIGUpcast converts it to the base type,
  /// while swigCPtr keeps the unconverted pointer. Passing cMemoryOwn true makes this wrapper the
  /// one that releases the native object in Dispose.
  /// </summary>
  public TerrainMaterial(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero handle, so a native function taking a
  /// TerrainMaterial receives a null pointer instead of the call failing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object, updating both swigCPtr and the upcast pointer
  /// held by the base so the two keep describing the same object.
  /// </summary>
  protected void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on this keeps a finalizer and an explicit Dispose from running the release steps for
  /// the same wrapper at the same time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        // For a reference-counted native object, the ownership flag is cleared before unreference,
        // so a second Dispose finds it false and skips the release. An access violation from
        // unreference is caught so that base.Dispose still runs.
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Trace for an owned wrapper of a non-reference-counted object: the flag is cleared, the
          // exception is thrown, and base.Dispose is skipped. A repeat call then sees the flag
          // false and goes straight to base.Dispose.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds and owns a new native material, sending the name as UTF-8 bytes. Because the this(...)
  /// chain runs first, an exception queued by the native constructor is rethrown only after the
  /// wrapper already holds the pointer.
  /// </summary>
  public TerrainMaterial(string name) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name)), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the named constructor, no pending-exception check follows this one.
  /// </summary>
  public TerrainMaterial() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial__SWIG_1(), true) {
  }

  /// <summary>
  /// The name comes back as UTF-8 bytes and is decoded by Utf8BytesToString on every call; nothing
  /// is cached.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getName(swigCPtr));}

  /// <summary>
  /// Each call builds a new wrapper around the returned pointer with cMemoryOwn false, so disposing
  /// that wrapper leaves the native group alone. A zero pointer gives null. Two calls yield two
  /// distinct C# objects, so reference equality between results does not hold.
  /// </summary>
  public TerrainMaterial.BulkProperties getBulkProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getBulkProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.BulkProperties(cPtr, false);}

  /// <summary>
  /// Same non-owning, null-on-zero pattern as getBulkProperties, with a new wrapper per call.
  /// </summary>
  public TerrainMaterial.CompactionProperties getCompactionProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getCompactionProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.CompactionProperties(cPtr, false);}

  /// <summary>
  /// Same non-owning, null-on-zero pattern as getBulkProperties.
  /// </summary>
  public TerrainMaterial.ParticleProperties getParticleProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getParticleProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ParticleProperties(cPtr, false);}

  /// <summary>
  /// Same non-owning, null-on-zero pattern as getBulkProperties.
  /// </summary>
  public TerrainMaterial.ExcavationContactProperties getExcavationContactProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getExcavationContactProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ExcavationContactProperties(cPtr, false);}

  /// <summary>
  /// Read from the native object on each call; the wrapper keeps no copy.
  /// </summary>
  public double getSoilPackingFraction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_getSoilPackingFraction(swigCPtr);
  }

  /// <summary>
  /// As in the named constructor, the name goes across as UTF-8 bytes. An error queued during the
  /// native call is rethrown here, after that call has returned.
  /// </summary>
  public void setName(string name) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any output is produced on the native side; nothing comes back to the caller.
  /// </summary>
  public void printParameters() {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_printParameters(swigCPtr);
  }

  /// <summary>
  /// The three step hooks pass the terrain as the handle from Terrain.getCPtr. The managed side
  /// enforces no order among onPreCollideStep, onPreStep and onPostStep.
  /// </summary>
  public void onPreCollideStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_onPreCollideStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  public void onPreStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_onPreStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  public void onPostStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_onPostStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  /// <summary>
  /// The dirty flag lives in the native object: setDirty writes it and isDirty reads it back, with
  /// no managed copy in between.
  /// </summary>
  public bool isDirty() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_isDirty(swigCPtr);
  }

  public void setDirty(bool isDirty) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_setDirty(swigCPtr, isDirty);
  }

  /// <summary>
  /// Both the terrain handle and adhesion go to native code, which computes the returned overlap.
  /// No pending-exception check follows.
  /// </summary>
  public double calculateAdhesionOverlap(Terrain terrain, double adhesion) {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_calculateAdhesionOverlap(swigCPtr, Terrain.getCPtr(terrain), adhesion);
  }

  /// <summary>
  /// Forwards the terrain handle to the native synchronize with no pending-exception check
  /// afterwards.
  /// </summary>
  public void synchronize(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_synchronize(swigCPtr, Terrain.getCPtr(terrain));
  }

  /// <summary>
  /// Bulk parameters of a material, either created standalone and owned from a TerrainMaterial, or
  /// obtained non-owning from getBulkProperties.
  /// </summary>
  public class BulkProperties : ixdedor.Referenced {
  /// <summary>
  /// This type's unconverted native pointer, passed to every call below. The HandleRef keeps the
  /// wrapper alive during each call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// As in TerrainMaterial, the base gets the pointer converted by the BulkProperties upcast, while
  /// swigCPtr keeps this type's pointer.
  /// </summary>
  public BulkProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code sees a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterial.BulkProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so it hides the base method rather than overriding it. Calls made through
  /// an ixdedor.Referenced reference skip the swigCPtr update.
  /// </summary>
  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as TerrainMaterial.Dispose: unreference for reference-counted objects and
  /// an exception otherwise. The flag is cleared first in both cases, and base.Dispose is skipped
  /// when the exception is thrown.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a new native BulkProperties built from the given material. A
  /// null material is passed as a zero handle.
  /// </summary>
  public BulkProperties(TerrainMaterial terrainMaterial) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial_BulkProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
  }

  /// <summary>
  /// Each getter reads through its own native entry point on every call; values are not cached.
  /// </summary>
  public double getDensity() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getDensity(swigCPtr);
  }

  public double getMaximumDensity() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getMaximumDensity(swigCPtr);
  }

  public double getYoungsModulus() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getYoungsModulus(swigCPtr);
  }

  public double getPoissonsRatio() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getPoissonsRatio(swigCPtr);
  }

  public double getFrictionAngle() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getFrictionAngle(swigCPtr);
  }

  public double getCohesion() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getCohesion(swigCPtr);
  }

  public double getDilatancyAngle() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getDilatancyAngle(swigCPtr);
  }

  public double getSwellFactor() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getSwellFactor(swigCPtr);
  }

  public double getAdhesionOverlapFactor() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_getAdhesionOverlapFactor(swigCPtr);
  }

  /// <summary>
  /// Each setter forwards its value unchanged, with no range check on the managed side. These
  /// native setter entry points are separate from the field accessors used by the m_ properties
  /// below.
  /// </summary>
  public void setDensity(double density) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setDensity(swigCPtr, density);
  }

  public void setMaximumDensity(double maxDensity) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setMaximumDensity(swigCPtr, maxDensity);
  }

  public void setYoungsModulus(double youngsModulus) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setYoungsModulus(swigCPtr, youngsModulus);
  }

  public void setPoissonsRatio(double poissonsRatio) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setPoissonsRatio(swigCPtr, poissonsRatio);
  }

  public void setFrictionAngle(double frictionAngle) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setFrictionAngle(swigCPtr, frictionAngle);
  }

  public void setCohesion(double cohesion) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setCohesion(swigCPtr, cohesion);
  }

  public void setDilatancyAngle(double dilatancyAngle) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setDilatancyAngle(swigCPtr, dilatancyAngle);
  }

  public void setSwellFactor(double swellFactor) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setSwellFactor(swigCPtr, swellFactor);
  }

  public void setAdhesionOverlapFactor(double adhesionOverlapFactor) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_setAdhesionOverlapFactor(swigCPtr, adhesionOverlapFactor);
  }

  /// <summary>
  /// The m_ properties read and write the native members through dedicated _get and _set entry
  /// points and have no managed backing field.
  /// </summary>
  public double m_density { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_density_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_density_get(swigCPtr); } 
  }

  public double m_maxDensity { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_maxDensity_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_maxDensity_get(swigCPtr); } 
  }

  public double m_youngsModulus { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_youngsModulus_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_youngsModulus_get(swigCPtr); } 
  }

  public double m_poissonsRatio { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_poissonsRatio_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_poissonsRatio_get(swigCPtr); } 
  }

  public double m_frictionAngle { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_frictionAngle_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_frictionAngle_get(swigCPtr); } 
  }

  public double m_cohesion { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_cohesion_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_cohesion_get(swigCPtr); } 
  }

  public double m_dilatancyAngle { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_dilatancyAngle_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_dilatancyAngle_get(swigCPtr); } 
  }

  public double m_swellFactor { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_swellFactor_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_swellFactor_get(swigCPtr); } 
  }

  public double m_adhesionOverlapFactor { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_adhesionOverlapFactor_set(swigCPtr, value); } 
    get { return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_adhesionOverlapFactor_get(swigCPtr); } 
  }


  /// <summary>
  /// The setter stores the material's handle, or a zero handle when value is null. The getter
  /// builds a fresh non-owning TerrainMaterial on each read, or returns null for a zero pointer, so
  /// repeated reads are never reference-equal.
  /// </summary>
  public TerrainMaterial m_terrainMaterial { set { ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_terrainMaterial_set(swigCPtr, TerrainMaterial.getCPtr(value)); } 
    get { IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterial_BulkProperties_m_terrainMaterial_get(swigCPtr); return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false); } 
  }
}
  /// <summary>
  /// Compaction parameters; unlike the other three groups, its public constructor takes no
  /// TerrainMaterial.
  /// </summary>
  public class CompactionProperties : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the CompactionProperties upcast, while swigCPtr keeps
  /// the unconverted one.
  /// </summary>
  public CompactionProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterial.CompactionProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method in the same way as BulkProperties.ReconfigureSwigPointer, refreshing
  /// both the local and the upcast pointers.
  /// </summary>
  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as TerrainMaterial.Dispose, including skipping base.Dispose when the
  /// exception is thrown.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object with no material passed in.
  /// </summary>
  public CompactionProperties() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial_CompactionProperties(), true) {
  }

  /// <summary>
  /// Getters read the native values on each call.
  /// </summary>
  public double getHardeningConstantKE() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getHardeningConstantKE(swigCPtr);
  }

  public double getHardeningConstantNE() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getHardeningConstantNE(swigCPtr);
  }

  public double getPreconsolidationStress() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getPreconsolidationStress(swigCPtr);
  }

  public double getBankStatePhi() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getBankStatePhi(swigCPtr);
  }

  public double getCompressionIndex() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getCompressionIndex(swigCPtr);
  }

  public double getCompactionTimeRelaxationConstant() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getCompactionTimeRelaxationConstant(swigCPtr);
  }

  public double getStressCutOffFraction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getStressCutOffFraction(swigCPtr);
  }

  public double getAngleOfReposeCompactionRate() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_getAngleOfReposeCompactionRate(swigCPtr);
  }

  /// <summary>
  /// Setters forward values unchanged, with no managed-side range checks.
  /// </summary>
  public void setHardeningConstantKE(double k_e) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setHardeningConstantKE(swigCPtr, k_e);
  }

  public void setHardeningConstantNE(double n_e) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setHardeningConstantNE(swigCPtr, n_e);
  }

  public void setPreconsolidationStress(double preconsolidationStress) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setPreconsolidationStress(swigCPtr, preconsolidationStress);
  }

  public void setBankStatePhi(double phi0) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setBankStatePhi(swigCPtr, phi0);
  }

  public void setCompressionIndex(double compressionIndex) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setCompressionIndex(swigCPtr, compressionIndex);
  }

  public void setCompactionTimeRelaxationConstant(double compactionTimeRelaxationConstant) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setCompactionTimeRelaxationConstant(swigCPtr, compactionTimeRelaxationConstant);
  }

  public void setStressCutOffFraction(double stressCutOffFraction) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setStressCutOffFraction(swigCPtr, stressCutOffFraction);
  }

  public void setAngleOfReposeCompactionRate(double angleOfReposeCompactionRate) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_CompactionProperties_setAngleOfReposeCompactionRate(swigCPtr, angleOfReposeCompactionRate);
  }
}
  /// <summary>
  /// Particle parameters in two parallel families: the plain Particle getters and setters, and the
  /// ParticleTerrain ones.
  /// </summary>
  public class ParticleProperties : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the ParticleProperties upcast.
  /// </summary>
  public ParticleProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterial.ParticleProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as TerrainMaterial.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning wrapper around a new native object built from the material's handle, or from a zero
  /// handle when it is null.
  /// </summary>
  public ParticleProperties(TerrainMaterial terrainMaterial) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial_ParticleProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
  }

  /// <summary>
  /// This group has a density getter but no density setter.
  /// </summary>
  public double getParticleDensity() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleDensity(swigCPtr);
  }

  public double getParticleYoungsModulus() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleYoungsModulus(swigCPtr);
  }

  public double getParticleRestitution() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleRestitution(swigCPtr);
  }

  public double getParticleSurfaceFriction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleSurfaceFriction(swigCPtr);
  }

  public double getParticleRollingResistance() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleRollingResistance(swigCPtr);
  }

  public double getParticleCohesion() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleCohesion(swigCPtr);
  }

  public double getParticleTerrainYoungsModulus() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainYoungsModulus(swigCPtr);
  }

  public double getParticleTerrainRestitution() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainRestitution(swigCPtr);
  }

  public double getParticleTerrainSurfaceFriction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainSurfaceFriction(swigCPtr);
  }

  public double getParticleTerrainRollingResistance() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainRollingResistance(swigCPtr);
  }

  public double getParticleTerrainCohesion() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_getParticleTerrainCohesion(swigCPtr);
  }

  /// <summary>
  /// Each setter forwards its value unchanged to its own native entry point.
  /// </summary>
  public void setParticleYoungsModulus(double youngsModulus) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleYoungsModulus(swigCPtr, youngsModulus);
  }

  public void setParticleRestitution(double restitution) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleRestitution(swigCPtr, restitution);
  }

  public void setParticleSurfaceFriction(double friction) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleSurfaceFriction(swigCPtr, friction);
  }

  public void setParticleRollingResistance(double rollingResistance) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleRollingResistance(swigCPtr, rollingResistance);
  }

  public void setParticleCohesion(double cohesion) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleCohesion(swigCPtr, cohesion);
  }

  public void setParticleTerrainYoungsModulus(double youngsModulus) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainYoungsModulus(swigCPtr, youngsModulus);
  }

  public void setParticleTerrainSurfaceFriction(double friction) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainSurfaceFriction(swigCPtr, friction);
  }

  public void setParticleTerrainRestitution(double restitution) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainRestitution(swigCPtr, restitution);
  }

  public void setParticleTerrainRollingResistance(double rollingResistance) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainRollingResistance(swigCPtr, rollingResistance);
  }

  public void setParticleTerrainCohesion(double cohesion) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ParticleProperties_setParticleTerrainCohesion(swigCPtr, cohesion);
  }
}
  /// <summary>
  /// Excavation contact parameters, either created standalone and owned from a material, or
  /// obtained non-owning from getExcavationContactProperties.
  /// </summary>
  public class ExcavationContactProperties : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the ExcavationContactProperties upcast.
  /// </summary>
  public ExcavationContactProperties(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterial.ExcavationContactProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rules as TerrainMaterial.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (System.AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owning wrapper around a new native object built from the material's handle.
  /// </summary>
  public ExcavationContactProperties(TerrainMaterial terrainMaterial) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterial_ExcavationContactProperties(TerrainMaterial.getCPtr(terrainMaterial)), true) {
  }

  public double getMaximumDepth() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getMaximumDepth(swigCPtr);
  }

  public double getDepthDecayFactor() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getDepthDecayFactor(swigCPtr);
  }

  public double getDepthIncreaseFactor() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getDepthIncreaseFactor(swigCPtr);
  }

  public double getMaximumAggregateNormalForce() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getMaximumAggregateNormalForce(swigCPtr);
  }

  public double getAggregateStiffnessMultiplier() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_getAggregateStiffnessMultiplier(swigCPtr);
  }

  public void setAggregateStiffnessMultiplier(double stiffnessMultiplier) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setAggregateStiffnessMultiplier(swigCPtr, stiffnessMultiplier);
  }

  /// <summary>
  /// Writes the value that getMaximumDepth reads back, through an entry point named for contact
  /// depth.
  /// </summary>
  public void setMaximumContactDepth(double maximumDepth) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setMaximumContactDepth(swigCPtr, maximumDepth);
  }

  public void setDepthDecayFactor(double depthDecay) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setDepthDecayFactor(swigCPtr, depthDecay);
  }

  public void setDepthIncreaseFactor(double depthIncreaseFactor) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setDepthIncreaseFactor(swigCPtr, depthIncreaseFactor);
  }

  public void setMaximumAggregateNormalForce(double maximumAggregateForce) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterial_ExcavationContactProperties_setMaximumAggregateNormalForce(swigCPtr, maximumAggregateForce);
  }
}
}
}

/*
 * Wraps a native handle that holds a terrain material, so C# code can create, copy, assign and
 * query it and forward terrain step callbacks to it. Each instance stores a HandleRef to the
 * native handle object and a flag that says whether this wrapper owns it. Every method passes that
 * handle to one ixdedorTerrainSWIGPINVOKE entry point. Calls that take another wrapper or a string
 * check SWIGPendingException right afterwards and rethrow any recorded native error. Materials and
 * property groups returned from the handle are wrapped as non-owning, so native memory is released
 * only through this wrapper's Dispose or its finalizer.
 */
namespace ixdedorTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainMaterialRef : ixdedor.CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle object; the HandleRef also keeps this wrapper reachable while a
  /// native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so a repeated Dispose does nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only when this wrapper alone should
  /// release it, as the public constructors below do.
  /// </summary>
  public TerrainMaterialRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(TerrainMaterialRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at another native object without changing swigCMemOwn and without releasing
  /// the old pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~TerrainMaterialRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this instance keeps an explicit Dispose and the finalizer from both releasing the
  /// same native object. Because swigCMemOwn is cleared first, any later call finds nothing to do.
  /// isReferencedClass() chooses the path: unreference() for a reference-counted object, and the
  /// native delete otherwise.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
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
          ixdedorTerrainSWIGPINVOKE.delete_TerrainMaterialRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native handle and makes this wrapper its owner.
  /// </summary>
  public TerrainMaterialRef() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_0(), true) {
  }

  public TerrainMaterialRef(TerrainMaterial ptr) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_1(TerrainMaterial.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copy-constructs a second native handle from rp; rp keeps its own ownership, and a native error
  /// during the copy is rethrown here.
  /// </summary>
  public TerrainMaterialRef(TerrainMaterialRef rp) : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterialRef__SWIG_2(TerrainMaterialRef.getCPtr(rp)), true) {
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this handle on the native side and wraps the returned pointer as non-owning,
  /// so disposing the result releases nothing and this object stays the owner.
  /// </summary>
  public TerrainMaterialRef Assign(TerrainMaterialRef rp) {
    TerrainMaterialRef ret = new TerrainMaterialRef(ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_Assign__SWIG_0(swigCPtr, TerrainMaterialRef.getCPtr(rp)), false);
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterialRef Assign(TerrainMaterial ptr) {
    return new TerrainMaterialRef(ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_Assign__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(ptr)), false);
  }

  public bool LessThan(TerrainMaterialRef rp) {
    bool ret = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_LessThan(swigCPtr, TerrainMaterialRef.getCPtr(rp));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the returned pointer without a zero check, and the
  /// wrapper never owns it.
  /// </summary>
  public TerrainMaterial __ref__() {
    return new TerrainMaterial(ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef___ref__(swigCPtr), false);
  }

  /// <summary>
  /// __deref__, get and release all turn a zero native pointer into null, so an empty handle yields
  /// null rather than a wrapper around address zero.
  /// </summary>
  public TerrainMaterial __deref__() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef___deref__(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
  }

  public TerrainMaterial get() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
  }

  public bool Not() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_Not(swigCPtr);
  }

  public bool isValid() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_isValid(swigCPtr);
  }

  /// <summary>
  /// The returned material is wrapped as non-owning, so calling Dispose on it does not free the
  /// native object.
  /// </summary>
  public TerrainMaterial release() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_release(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
  }

  public void forceClear() {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_forceClear(swigCPtr);
  }

  public void swap(TerrainMaterialRef rp) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_swap(swigCPtr, TerrainMaterialRef.getCPtr(rp));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native name bytes are decoded as UTF-8; setName encodes in the other direction and then
  /// checks for a pending native error.
  /// </summary>
  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getName(swigCPtr));
  }

  /// <summary>
  /// Each property-group getter returns a non-owning view of data held by the native material, or
  /// null when the native pointer is zero.
  /// </summary>
  public TerrainMaterial.BulkProperties getBulkProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getBulkProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.BulkProperties(cPtr, false);
  }

  public TerrainMaterial.CompactionProperties getCompactionProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getCompactionProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.CompactionProperties(cPtr, false);
  }

  public TerrainMaterial.ParticleProperties getParticleProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getParticleProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ParticleProperties(cPtr, false);
  }

  public TerrainMaterial.ExcavationContactProperties getExcavationContactProperties() {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getExcavationContactProperties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial.ExcavationContactProperties(cPtr, false);
  }

  public double getSoilPackingFraction() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getSoilPackingFraction(swigCPtr);
  }

  public void setName(string name) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printParameters() {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_printParameters(swigCPtr);
  }

  /// <summary>
  /// The three step hooks and synchronize pass the terrain's native handle unchanged; a null
  /// terrain reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void onPreCollideStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_onPreCollideStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  public void onPreStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_onPreStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  public void onPostStep(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_onPostStep(swigCPtr, Terrain.getCPtr(terrain));
  }

  public bool isDirty() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_isDirty(swigCPtr);
  }

  public void setDirty(bool isDirty) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_setDirty(swigCPtr, isDirty);
  }

  public double calculateAdhesionOverlap(Terrain terrain, double adhesion) {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_calculateAdhesionOverlap(swigCPtr, Terrain.getCPtr(terrain), adhesion);
  }

  public void synchronize(Terrain terrain) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_synchronize(swigCPtr, Terrain.getCPtr(terrain));
  }

  /// <summary>
  /// reference and unreference change the native reference count. When this wrapper owns a
  /// referenced object, Dispose calls the parameterless unreference once, so any extra manual calls
  /// shift that balance.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count from native code each time, so the value reflects calls made through any
  /// handle to the same object.
  /// </summary>
  public int getReferenceCount() {
    return ixdedorTerrainSWIGPINVOKE.TerrainMaterialRef_getReferenceCount(swigCPtr);
  }

}

}

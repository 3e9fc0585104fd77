/*
 * Wraps the native terrain material library. Its static methods turn a MaterialPreset into a
 * non-owning TerrainMaterial or into the preset's string by passing the enum as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorTerrain {

/// <summary>
/// Not an ixdedor.Referenced, so it keeps its own ownership flag and finalizer. When the native object
/// is not reference counted, Dispose deletes it.
/// </summary>
public class TerrainMaterialLibrary : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Checked and cleared by Dispose; the parameterless constructor sets it true.
  /// </summary>
  protected bool swigCMemOwn;

  public TerrainMaterialLibrary(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainMaterialLibrary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The finalizer runs the same release logic with disposing false.
  /// </summary>
  ~TerrainMaterialLibrary() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (AccessViolationException) {}
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorTerrainSWIGPINVOKE.delete_TerrainMaterialLibrary(swigCPtr);
        }
    }
  }

  public static TerrainMaterial loadMaterialProfile(TerrainMaterialLibrary.MaterialPreset materialProfile) {
    IntPtr cPtr = ixdedorTerrainSWIGPINVOKE.TerrainMaterialLibrary_loadMaterialProfile((int)materialProfile);
    // The returned material wrapper does not own its native object, and a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
  }

  public static string getPresetString(TerrainMaterialLibrary.MaterialPreset materialProfile) {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorTerrainSWIGPINVOKE.TerrainMaterialLibrary_getPresetString((int)materialProfile));
  }

  /// <summary>
  /// Members take the values 0, 1 and 2 in declaration order, and the static methods send exactly
  /// these ints.
  /// </summary>
  public enum MaterialPreset {
GRAVEL_1 = 0,
    SAND_1,
    DIRT_1
  }

  public TerrainMaterialLibrary() : this(ixdedorTerrainSWIGPINVOKE.new_TerrainMaterialLibrary(), true) {
  }

}
}

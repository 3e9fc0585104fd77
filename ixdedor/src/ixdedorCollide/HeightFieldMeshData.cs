/*
 * Wraps a native height-field data object so managed code can read its size and resolution and
 * copy it. The constructor hands an upcast pointer to the base wrapper and keeps the derived
 * pointer in its own handle. The methods forward that handle to native calls. Dispose releases the
 * object through unreference when isReferencedClass reports true.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

/// HeightFieldMeshData holds all data needed for recreating a HeightField.
public class HeightFieldMeshData : ixdedor.Referenced {
  private HandleRef swigCPtr;
    
  /// <summary>
  /// Both handles address the same native object, seen as base and as derived type.
  /// </summary>
  public HeightFieldMeshData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorCollideSWIGPINVOKE.HeightFieldMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HeightFieldMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both handles are repointed together so the base and derived views never address different
    // objects.
    base.ReconfigureSwigPointer(ixdedorCollideSWIGPINVOKE.HeightFieldMeshData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Ownership is cleared before unreference, so a second Dispose call skips the release.
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Owned objects that are not reference counted cannot be deleted from managed code, so
        // this throws instead.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public HeightFieldMeshData() : this(ixdedorCollideSWIGPINVOKE.new_HeightFieldMeshData(), true) {
  }

  /// <summary>Gets the size of this height field.</summary>
  public ixdedor.Vec2 getSize() {
    return ixdedorCollideSWIGPINVOKE.HeightFieldMeshData_getSize(swigCPtr);
  }

  /// <summary>Gets the resolution of this height field.</summary>
  public SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t getResolution() {
    // The resolution wrapper is created as owner of the native value it receives.
    return new SWIGTYPE_p_ixdedor__Vec2TT_unsigned_int_t(ixdedorCollideSWIGPINVOKE.HeightFieldMeshData_getResolution(swigCPtr), true);
  }

  /// Create a deep copy of this height field.
 public HeightFieldMeshData deepCopy() {
    IntPtr cPtr = ixdedorCollideSWIGPINVOKE.HeightFieldMeshData_deepCopy(swigCPtr);
    // The copy is wrapped without ownership, and null is returned when the native call gives no
    // object.
    return (cPtr == IntPtr.Zero) ? null : new HeightFieldMeshData(cPtr, false);
  }

}

}

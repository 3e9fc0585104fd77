/*
 * Wraps the native gear constraint implementation and keeps one handle per inheritance level. The
 * base is handed an upcast pointer, so both levels address the same native object.
 */
namespace ixdedorPowerLine {

/**
\brief Gear constraint implementation. Holds order constraints of gears (non-holonomic).
*/
public class GearConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GearConstraintImplementation(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.GearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GearConstraintImplementation obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this level to a new native pointer and passes its upcast form down, so the base levels
  /// follow.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.GearConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public GearConstraintImplementation() : this(ixdedorPowerLineSWIGPINVOKE.new_GearConstraintImplementation(), true) {
  }

}

}

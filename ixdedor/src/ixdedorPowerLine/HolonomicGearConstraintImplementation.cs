/*
 * Wraps the native two-body gear constraint. Unlike its base classes, its native destructor is
 * reachable, so an owned instance that is not reference-counted is deleted directly in Dispose.
 */
namespace ixdedorPowerLine {

/**
\brief Two-body gear constraint.
*/
public class HolonomicGearConstraintImplementation : GearConstraintImplementation {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HolonomicGearConstraintImplementation(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.HolonomicGearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HolonomicGearConstraintImplementation obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.HolonomicGearConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Releases this wrapper's reference instead of deleting, since other holders may still
            // reference the native object.
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is cleared before deleting, so a second Dispose finds swigCMemOwn false and
        // does not delete again.
        ixdedorPowerLineSWIGPINVOKE.delete_HolonomicGearConstraintImplementation(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object and takes ownership of it, so Dispose is responsible for releasing
  /// it.
  /// </summary>
  public HolonomicGearConstraintImplementation() : this(ixdedorPowerLineSWIGPINVOKE.new_HolonomicGearConstraintImplementation(), true) {
  }

}

}

/*
 * Wraps a native elementary translational constraint behind a handle. The native object is created
 * through the native constructor and released in Dispose, depending on whether the native type is
 * reference-counted.
 */
namespace ixdedorPowerLine {

public class ElementaryTranslationalConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  /// <summary>
  /// Pointer to the native object as this class's own type; each base class keeps its own upcast
  /// copy.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ElementaryTranslationalConstraint(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryTranslationalConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ElementaryTranslationalConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before releasing, so a repeated Dispose does not release or throw a
        // second time.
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

  /// <summary>
  /// Passing true makes this wrapper own the new native object, so Dispose is responsible for
  /// releasing it.
  /// </summary>
  public ElementaryTranslationalConstraint() : this(ixdedorPowerLineSWIGPINVOKE.new_ElementaryTranslationalConstraint(), true) {
  }

}

}

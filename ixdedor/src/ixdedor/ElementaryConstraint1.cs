/*
 * Adds to ElementaryConstraint only a constructor taking an enable flag and a Dispose that can
 * delete the native object directly. All other constraint behaviour is inherited from the base
 * class.
 */
namespace ixdedor {
public class ElementaryConstraint1 : ElementaryConstraint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ElementaryConstraint1(System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ElementaryConstraint1 obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
        swigCMemOwn = false;
        // The flag is cleared before the delete. Because swigCMemOwn is the inherited field,
        // base.Dispose then finds it false and does not release the native object a second time.
        ixdedorSWIGPINVOKE.delete_ElementaryConstraint1(swigCPtr);
      }
      base.Dispose(disposing);
    }
  }

/**
\brief Constructor
*/
  public ElementaryConstraint1(bool enable) : this(ixdedorSWIGPINVOKE.new_ElementaryConstraint1(enable), true) {
  }

}
}

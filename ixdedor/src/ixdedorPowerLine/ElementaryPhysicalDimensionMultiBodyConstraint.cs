/*
 * Managed handle for the multi-body layer between ElementaryPhysicalDimensionConstraint and the
 * gear constraints. It adds only a parameterless constructor that creates and owns a native
 * object; the rest is pointer bookkeeping and disposal that pass the upcast pointer to the layer
 * below.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class ElementaryPhysicalDimensionMultiBodyConstraint : ElementaryPhysicalDimensionConstraint {
  private HandleRef swigCPtr;

  public ElementaryPhysicalDimensionMultiBodyConstraint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryPhysicalDimensionMultiBodyConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This handle and the base handle must move together, because the base forwards its own native
  /// calls through its pointer.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owned objects that are not reference counted cannot be deleted here, so this throws
  /// MethodAccessException after clearing ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException){
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper takes ownership, so Dispose releases the new native object's reference.
  /// </summary>
  public ElementaryPhysicalDimensionMultiBodyConstraint() : this(ixdedorPowerLineSWIGPINVOKE.new_ElementaryPhysicalDimensionMultiBodyConstraint(), true) {
  }

}

#pragma warning restore 1591

}

/*
 * Managed handle for a native gear constraint in the multi-body constraint family. It adds no
 * operations of its own: its parameterless constructor creates a new native object and owns it,
 * and its pointer bookkeeping and disposal follow the pattern of its base classes.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class ElementaryGearConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private HandleRef swigCPtr;

  public ElementaryGearConstraint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryGearConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps this handle and the upcast base handle pointing at the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Unlike ElementaryHolonomicGearConstraint, this class has no delete entry point. An owned
  /// object that is not reference counted makes Dispose throw MethodAccessException.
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
  /// The new native object is owned, and its upcast pointer is passed to the base constructor.
  /// </summary>
  public ElementaryGearConstraint() : this(ixdedorPowerLineSWIGPINVOKE.new_ElementaryGearConstraint(), true) {
  }

}

#pragma warning restore 1591

}

/*
 * Wraps a native constraint implementation layered on
 * PhysicalDimensionMultiBodyConstraintImplementation. Apart from construction and disposal it adds
 * no members, so all behaviour comes through the base wrapper using the upcast pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TranslationalConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and swigCPtr keeps the derived pointer for disposal
  /// checks.
  /// </summary>
  public TranslationalConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TranslationalConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TranslationalConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Disposal follows the shared rule: a referenced object drops one reference, and an owned
      // non-referenced one throws once.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native constraint implementation owned by this wrapper.
  /// </summary>
  public TranslationalConstraintImplementation() : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalConstraintImplementation(), true) {
  }
}

}

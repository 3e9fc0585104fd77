/*
 * Managed handle for a native single-connector constraint built on ixdedor.ElementaryConstraint1.
 * It forwards violation queries, connector get/set and a virtual validity check to native entry
 * points. Subclasses override isValid to reach their own native checks, and the classes derived
 * from this one keep their own derived pointers alongside the one held here.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class ElementaryPhysicalDimensionConstraint : ixdedor.ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public ElementaryPhysicalDimensionConstraint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryPhysicalDimensionConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this handle and the upcast ElementaryConstraint1 handle are rewritten, so the two layers
  /// stay on one native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The release runs only while swigCMemOwn is still set and the handle is non-zero, so a second
  /// Dispose does nothing at this layer.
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
  /// arg0 is passed by ref, so whatever the native side writes to it is visible to the caller after
  /// the call. The ulong result is returned unchanged.
  /// </summary>
  public override ulong getViolation(ref double arg0, ulong arg1) {
    return ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getViolation(swigCPtr, ref arg0, arg1);
  }

  /// <summary>
  /// The connector goes by handle; a null connector becomes a zero pointer.
  /// </summary>
  public void setConnector(SWIGTYPE_p_Connector connector) {
    ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_setConnector(swigCPtr, SWIGTYPE_p_Connector.getCPtr(connector));
  }

  /// <summary>
  /// The returned wrapper does not own the connector, and a zero pointer becomes null.
  /// </summary>
  public SWIGTYPE_p_Connector getConnector() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_getConnector__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Connector(cPtr, false);
  }

  /// <summary>
  /// Virtual so that derived constraints can send the check to their own native implementation.
  /// </summary>
  public virtual bool isValid() {
    return ixdedorPowerLineSWIGPINVOKE.ElementaryPhysicalDimensionConstraint_isValid(swigCPtr);
  }
}

#pragma warning restore 1591

}

/*
 * Exposes the route operations the node and point routes share: initialization returning a
 * Deformable1DInitializationReport, the node list and the resolution per unit length. Subclass
 * wrappers pass their upcast pointers down, so these calls, made through this class's handle, act
 * on the subclass's native route. On disposal an owned route is released through unreference.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The common base of node and point routes. It is reference counted through ixdedor.Referenced.
/// </summary>
public class Deformable1DRoute : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to ixdedor.Referenced while this class keeps its own handle. Ownership
  /// follows cMemoryOwn.
  /// </summary>
  public Deformable1DRoute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DRoute obj) {
    // A null route gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DRoute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first keeps a repeated Dispose from unreferencing twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public Deformable1DInitializationReport initialize() {
    // The report is owned (true), so disposing it frees the native report.
    Deformable1DInitializationReport ret = new Deformable1DInitializationReport(ixdedorModelSWIGPINVOKE.Deformable1DRoute_initialize(swigCPtr), true);
    return ret;
  }

  public Deformable1DInitializationReport tryInitialize() {
    // This also returns an owned report; how it differs from initialize is left to native code.
    Deformable1DInitializationReport ret = new Deformable1DInitializationReport(ixdedorModelSWIGPINVOKE.Deformable1DRoute_tryInitialize(swigCPtr), true);
    return ret;
  }

  public virtual void postInitialize() {
    // Virtual, but the base implementation only forwards to the native postInitialize.
    ixdedorModelSWIGPINVOKE.Deformable1DRoute_postInitialize(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t getNodes() {
    // Non-owning (false) view of the native node vector; disposing it frees nothing.
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t(ixdedorModelSWIGPINVOKE.Deformable1DRoute_getNodes(swigCPtr), false);
    return ret;
  }

  public double getResolutionPerUnitLength() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DRoute_getResolutionPerUnitLength(swigCPtr);
    return ret;
  }

}

}

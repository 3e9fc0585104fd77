/*
 * Wraps a native route that is built by adding nodes, points or attachments, sampled at a
 * resolution per unit length and governed by a minimum error setting. It passes its upcast pointer
 * to Deformable1DRoute, so initialize and getNodes act on this same native route. Each method
 * forwards to ixdedorModelSWIGPINVOKE. The add overloads that take a node or an attachment wrapper
 * check for a pending native exception before returning.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DPointRoute : Deformable1DRoute {
  /// <summary>
  /// Handle to this class's native view; the base holds the upcast pointer to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DPointRoute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DPointRoute obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The flag is cleared before unreference, so repeated disposal releases at most once.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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

  public Deformable1DPointRoute(double resolutionPerUnitLength, double minError) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_0(resolutionPerUnitLength, minError), true) {
  }

  /// <summary>
  /// This overload omits minError and leaves it to native code; read the value actually in use with
  /// getMinError.
  /// </summary>
  public Deformable1DPointRoute(double resolutionPerUnitLength) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DPointRoute__SWIG_1(resolutionPerUnitLength), true) {
  }

  public void setMinError(double minError) {
    ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_setMinError(swigCPtr, minError);
  }

  public double getMinError() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_getMinError(swigCPtr);
    return ret;
  }

  public bool add(Deformable1DNodeRef node) {
    // The bool comes straight from the native add; a null node reaches native code as a zero
    // pointer.
    bool ret = ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_0(swigCPtr, Deformable1DNodeRef.getCPtr(node));
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNodeRef add(ixdedor.Vec3 point) {
    // The point is passed by value, and this overload does no pending-exception check; the node
    // made for it comes back as an owned reference.
    Deformable1DNodeRef ret = new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_1(swigCPtr, point), true);
    return ret;
  }

  public Deformable1DNodeRef add(NodeAttachmentRef attachment) {
    // The node created for the attachment is owned by the returned wrapper.
    Deformable1DNodeRef ret = new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_add__SWIG_2(swigCPtr, NodeAttachmentRef.getCPtr(attachment)), true);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t getRouteNodes() {
    // Non-owning (false) view of the native node vector, so releasing it frees nothing.
    SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t ret = new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorModel__Deformable1DNode_t_t(ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_getRouteNodes(swigCPtr), false);
    return ret;
  }

  public double getOriginalResolutionPerUnitLength() {
    double ret = ixdedorModelSWIGPINVOKE.Deformable1DPointRoute_getOriginalResolutionPerUnitLength(swigCPtr);
    return ret;
  }

}

}

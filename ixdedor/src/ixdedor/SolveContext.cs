/*
 * Holds a native solve context that carries four pointer-typed fields: interactions, island, group
 * and contactZone. Each property reads or writes the native field through ixdedorSWIGPINVOKE and
 * rethrows any pending native exception. Unlike the joints, the class keeps its own ownership
 * flag. It frees the native object with delete_SolveContext, either from Dispose or from the
 * finalizer if Dispose was never called. SolveJob passes a SolveContext by handle and returns one
 * through getContext.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SolveContext : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object, and cleared as soon as it is
  /// released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The owning flag is kept here instead of in CSBase, which receives false.
  /// </summary>
  public SolveContext(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null context becomes a zero handle, which the SolveJob constructor and init pass on to
  /// native code.
  /// </summary>
  public static HandleRef getCPtr(SolveContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Releases the native object if Dispose was never called.
  /// </summary>
  ~SolveContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after an explicit dispose, so the native object is not handled
    // twice.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn first means a later Dispose or the finalizer skips this block.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // For a type that is not referenced, an owned object is deleted directly, and ownership is
        // cleared first so the delete runs only once.
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_SolveContext(swigCPtr);
      }
    }
  }

  public SolveContext() : this(ixdedorSWIGPINVOKE.new_SolveContext__SWIG_0(), true) {
  }

  /// <summary>
  /// The four-argument and three-argument forms call separate native constructors, and both rethrow
  /// pending native errors.
  /// </summary>
  public SolveContext(SWIGTYPE_p_ixdedorData__IndexArray interactions_, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island_, SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr group_, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance contactZone_) : this(ixdedorSWIGPINVOKE.new_SolveContext__SWIG_1(SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(interactions_), SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island_), SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr.getCPtr(group_), SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(contactZone_)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SolveContext(SWIGTYPE_p_ixdedorData__IndexArray interactions_, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island_, SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr group_) : this(ixdedorSWIGPINVOKE.new_SolveContext__SWIG_2(SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(interactions_), SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(island_), SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr.getCPtr(group_)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ixdedorData__IndexArray interactions {
    set {
      // Only the handle of value is passed, and native code performs the store.
      ixdedorSWIGPINVOKE.SolveContext_interactions_set(swigCPtr, SWIGTYPE_p_ixdedorData__IndexArray.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read builds a new wrapper that is marked as owning its pointer, so two reads never
      // give the same object.
      SWIGTYPE_p_ixdedorData__IndexArray ret = new SWIGTYPE_p_ixdedorData__IndexArray(ixdedorSWIGPINVOKE.SolveContext_interactions_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr island {
    set {
      ixdedorSWIGPINVOKE.SolveContext_island_set(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr ret = new SWIGTYPE_p_ixdedor__Physics__SolveIslandPtr(ixdedorSWIGPINVOKE.SolveContext_island_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr group {
    set {
      ixdedorSWIGPINVOKE.SolveContext_group_set(swigCPtr, SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr ret = new SWIGTYPE_p_ixdedor__Physics__SolveGroupPtr(ixdedorSWIGPINVOKE.SolveContext_group_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance contactZone {
    set {
      ixdedorSWIGPINVOKE.SolveContext_contactZone_set(swigCPtr, SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance.getCPtr(value));
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance ret = new SWIGTYPE_p_ixdedor__Physics__HierarchicalGrid__ContactZoneInstance(ixdedorSWIGPINVOKE.SolveContext_contactZone_get(swigCPtr), true);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}

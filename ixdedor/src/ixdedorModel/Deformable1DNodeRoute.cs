/*
 * Wraps a native route built from existing nodes, each paired with a length, together with its
 * RouteData entries. The route hands an upcast pointer to Deformable1DRoute, so inherited calls
 * made through the base's handle reach the same native object. Calls that take a node wrapper
 * check ixdedorModelSWIGPINVOKE.SWIGPendingException afterwards, so a native error surfaces here
 * as a managed exception. Ownership flags decide whether disposal releases native memory: objects
 * this code creates are owned, and views into the route are not.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class Deformable1DNodeRoute : Deformable1DRoute {
  /// <summary>
  /// Pointer to this class's own native view, while the base keeps the upcast pointer; HandleRef
  /// keeps this wrapper from being collected while a native call is still using it.
  /// </summary>
  private HandleRef swigCPtr;

  public Deformable1DNodeRoute(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DNodeRoute obj) {
    // A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing the flag before unreference means a second Dispose, for example from the
        // finalizer after an explicit call, finds false and skips the release.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // With owned memory and no public native destructor, this path clears the flag and
          // throws, so base.Dispose is not reached on it.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public Deformable1DNodeRoute() : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNodeRoute(), true) {
  }

  public Deformable1DNodeRef add(Deformable1DNodeRef node, double length) {
    // The node reference returned is owned (true), so disposing it releases that reference
    // independently of the route.
    Deformable1DNodeRef ret = new Deformable1DNodeRef(ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_add(swigCPtr, Deformable1DNodeRef.getCPtr(node), length), true);
    if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t getRouteDataContainer() {
    // Built with false: the wrapper does not own the container, so dropping or disposing it frees
    // nothing native.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedorModel__Deformable1DNodeRoute__RouteData_t(ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_getRouteDataContainer(swigCPtr), false);
  }

  public class RouteData : ixdedor.CSBase, System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// CSBase gets false and ownership is tracked in swigCMemOwn, because this entry has no upcast
    /// chain.
    /// </summary>
    public RouteData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RouteData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~RouteData() {
      // The finalizer passes false, but the release logic below does not depend on that argument.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Suppressing finalization after an explicit release stops the finalizer from entering
      // Dispose a second time.
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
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
            // A non-referenced entry is freed directly through its native delete function, once,
            // because the flag was cleared first.
            ixdedorModelSWIGPINVOKE.delete_Deformable1DNodeRoute_RouteData(swigCPtr);
          }
        }
      }
    }

    public RouteData(Deformable1DNodeRef node, double length) : this(ixdedorModelSWIGPINVOKE.new_Deformable1DNodeRoute_RouteData(Deformable1DNodeRef.getCPtr(node), length), true) {
      if (ixdedorModelSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Deformable1DNodeRef node {
      set {
        ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_node_set(swigCPtr, Deformable1DNodeRef.getCPtr(value));
      } 
      get {
        IntPtr cPtr = ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_node_get(swigCPtr);
        // A zero native pointer yields null; otherwise the wrapper is non-owning (false), so it
        // never releases the node it reads.
        return (cPtr == IntPtr.Zero) ? null : new Deformable1DNodeRef(cPtr, false);
      } 
    }

    public double length {
      set {
        ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_length_set(swigCPtr, value);
      } 
      get {
        return ixdedorModelSWIGPINVOKE.Deformable1DNodeRoute_RouteData_length_get(swigCPtr);
      } 
    }

  }

}

}

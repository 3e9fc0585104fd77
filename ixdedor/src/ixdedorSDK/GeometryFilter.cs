/*
 * A filter that tests contacts, geometry pairs or two geometries against one or two geometries
 * given at construction. It overrides all three match overloads of ExecuteFilter, so calls made
 * through an ExecuteFilter reference reach this class's native entries. Ownership and release
 * follow the same Dispose pattern as its base.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class GeometryFilter : ExecuteFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer upcast to the base class, while swigCPtr keeps the
  /// pointer typed for this class. Both refer to the same native object.
  /// </summary>
  public GeometryFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.GeometryFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.GeometryFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException ) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both geometries are passed as native pointers, and a null one becomes a zero pointer.
  /// </summary>
  public GeometryFilter(ixdedorCollide.Geometry t1, ixdedorCollide.Geometry t2) : this(ixdedorSDKSWIGPINVOKE.new_GeometryFilter__SWIG_0(ixdedorCollide.Geometry.getCPtr(t1), ixdedorCollide.Geometry.getCPtr(t2)), true) {
  }

  public GeometryFilter(ixdedorCollide.Geometry t1) : this(ixdedorSDKSWIGPINVOKE.new_GeometryFilter__SWIG_1(ixdedorCollide.Geometry.getCPtr(t1)), true) {
  }

  /// <summary>
  /// The parameter names differ from the base, but this overrides ExecuteFilter.match(Geometry,
  /// Geometry). Like the base overload, it does not check for a pending native exception.
  /// </summary>
  public override bool match(ixdedorCollide.Geometry arg0, ixdedorCollide.Geometry arg1) {
    return ixdedorSDKSWIGPINVOKE.GeometryFilter_match__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(arg0), ixdedorCollide.Geometry.getCPtr(arg1));
  }

  public override bool match(ixdedorCollide.GeometryContact gc) {
    bool ret = ixdedorSDKSWIGPINVOKE.GeometryFilter_match__SWIG_1_0(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(gc));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool match(ixdedorCollide.GeometryPair geometryPair) {
    bool ret = ixdedorSDKSWIGPINVOKE.GeometryFilter_match__SWIG_1_1(swigCPtr, ixdedorCollide.GeometryPair.getCPtr(geometryPair));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native filter object so managed code can ask whether a geometry contact, a geometry pair
 * or two geometries pass it. Each match overload sends this wrapper's native pointer and the
 * arguments' pointers to the native library and returns its bool. Lifetime follows the
 * reference-counted base class, and Dispose releases the native reference at most once.
 */
namespace ixdedorSDK {

using System;
using System.Runtime.InteropServices;

public class ExecuteFilter : ixdedor.Referenced {
  private HandleRef swigCPtr;

  public ExecuteFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSDKSWIGPINVOKE.ExecuteFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExecuteFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSDKSWIGPINVOKE.ExecuteFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before unreference runs, and the lock serializes callers, so a second
    // Dispose finds swigCMemOwn false and does not release the native object again.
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

  public virtual bool match(ixdedorCollide.GeometryContact gc) {
    bool ret = ixdedorSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_0(swigCPtr, ixdedorCollide.GeometryContact.getCPtr(gc));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool match(ixdedorCollide.GeometryPair geometryPair) {
    bool ret = ixdedorSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_1(swigCPtr, ixdedorCollide.GeometryPair.getCPtr(geometryPair));
    if (ixdedorSDKSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other two overloads, this one returns the native result without checking for a
  /// pending native exception.
  /// </summary>
  public virtual bool match(ixdedorCollide.Geometry geometry1, ixdedorCollide.Geometry geometry2) {
    return ixdedorSDKSWIGPINVOKE.ExecuteFilter_match__SWIG_2(swigCPtr, ixdedorCollide.Geometry.getCPtr(geometry1), ixdedorCollide.Geometry.getCPtr(geometry2));
  }

}

}

/*
 * Wraps a native execute filter for tires that decides whether a pair of geometries matches.
 * Bodies are registered with addBody, and match forwards both geometry addresses to the native
 * test. As in the other wrappers, the base gets an upcast address while this class keeps its own,
 * and Dispose only releases the native object this wrapper owns.
 */
namespace ixdedorModel {

using System;
using System.Runtime.InteropServices;

public class TireFilter : ixdedorSDK.ExecuteFilter {
  private HandleRef swigCPtr;

  public TireFilter(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorModelSWIGPINVOKE.TireFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorModelSWIGPINVOKE.TireFilter_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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

  /// <summary>
  /// Creates a new native filter and takes ownership, so disposing this wrapper releases it.
  /// </summary>
  public TireFilter() : this(ixdedorModelSWIGPINVOKE.new_TireFilter(), true) {
  }

  public void addBody(ixdedor.RigidBody body) {
    // Only the body's native address is passed; the managed body wrapper is not stored here.
    ixdedorModelSWIGPINVOKE.TireFilter_addBody(swigCPtr, ixdedor.RigidBody.getCPtr(body));
  }

  /// <summary>
  /// Overrides the base check so the native TireFilter test is used; both geometry handles and this
  /// filter's own address go to native code.
  /// </summary>
  public override bool match(ixdedorCollide.Geometry g0, ixdedorCollide.Geometry g1) {
    return ixdedorModelSWIGPINVOKE.TireFilter_match__SWIG_0(swigCPtr, ixdedorCollide.Geometry.getCPtr(g0), ixdedorCollide.Geometry.getCPtr(g1));
  }

}

}

/*
 * Wraps a native two-DOF spline joint and lets wrappers be reused through a shared object pool.
 * ClearObjectForPool drops the native reference and zeroes the handle. ReturnToPool hands the
 * cleared wrapper to the pool. ReconfigurePooledObject later points the wrapper at another native
 * object with the given ownership.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

/**
2 DOF constraint where contact points are constrained to remain on a given spline when the joint is constrained.
*/
public class SplineJoint : Constraint2DOF, IPoolable {
  private HandleRef swigCPtr;
  public SplineJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.SplineJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SplineJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.SplineJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          { try{ unreference(); } catch(System.AccessViolationException) {} }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<SplineJoint> GetObjectPool() {
    return ObjectPool<SplineJoint>.Instance;
  }

  /* IPoolable */
  public bool ClearObjectForPool() {
    // The result is true only when a handle was present, so a second clear returns false and
    // ReturnToPool does not pool the same wrapper twice.
    bool returnValue = false;
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper unreferences, so a borrowed pointer is dropped without touching
        // the native reference count.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        returnValue = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return returnValue;
  }


  /* IPoolable */
  public void ReturnToPool() {
    if(ClearObjectForPool()){
      GetObjectPool().ReturnToPool(this);
    }
  }


  /* IPoolable */
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Ownership is set before the pointer is rebound, and ReconfigureSwigPointer also passes the
    // upcast pointer to the base.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public SplineJoint(RigidBody rb, Frame rbAttachmentFrame, ixdedorUtil.Spline spline) : this(ixdedorSWIGPINVOKE.new_SplineJoint(RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame), ixdedorUtil.Spline.getCPtr(spline)), true) {
  }

  /// <summary>
  /// ALL_DOF is -1, and the rest count from 0, ROTATIONAL_1 through TRANSLATIONAL_2 as 0 to 3, so
  /// NUM_DOF equals 4, the count of single DOFs.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1,
    ROTATIONAL_2,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

  public override int getNumDOF() {
    int returnValue = ixdedorSWIGPINVOKE.SplineJoint_getNumDOF(swigCPtr);
    return returnValue;
  }

  public override void render(ixdedorRender.RenderManager mgr, float scale) {
    ixdedorSWIGPINVOKE.SplineJoint_render__SWIG_0(swigCPtr, ixdedorRender.RenderManager.getCPtr(mgr), scale);
  }

  public virtual void render(ixdedorRender.RenderManager mgr) {
    ixdedorSWIGPINVOKE.SplineJoint_render__SWIG_1(swigCPtr, ixdedorRender.RenderManager.getCPtr(mgr));
  }

}
}

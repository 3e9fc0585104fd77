/*
 * Wraps a native target-speed controller constraint behind a managed handle and lets wrappers be
 * recycled through a shared object pool. A wrapper is built either around an existing native
 * pointer or by creating a new native object from ConstraintAngleBasedData, which it then owns.
 * safeCast instead takes a pooled wrapper and points it at a native object it does not own. Each
 * wrapper keeps its own HandleRef and passes the upcast pointer to its base, so
 * ReconfigureSwigPointer must update both. ClearObjectForPool drops ownership and zeroes the
 * handle before ReturnToPool hands the wrapper back.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class TargetSpeedController : BasicControllerConstraint, IPoolable {
  /// <summary>
  /// Pointer to the native object typed as TargetSpeedController; the base class addresses the same
  /// object through the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public TargetSpeedController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.TargetSpeedController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TargetSpeedController obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // raising a managed exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.TargetSpeedController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so it cannot interleave with ClearObjectForPool. A reference-counted
  /// object is unreferenced once, and ownership is cleared first so a second Dispose does nothing.
  /// For an owned object that is not reference counted, it clears ownership and throws
  /// MethodAccessException, which leaves before base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn  && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException) {}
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


  public static ObjectPool<TargetSpeedController> GetObjectPool() {
    return ObjectPool<TargetSpeedController>.Instance;
  }


  public bool ClearObjectForPool() {
    bool res = false;
    lock (this) {
      // Returns false when the handle is already zero, so calling ReturnToPool twice does not put
      // the same wrapper back into the pool twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        res = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return res;
  }


  /**
  Clears 'this' and returns it to the pool.
  */
  public void ReturnToPool() {
    if ( ClearObjectForPool() ) {
      TargetSpeedController.GetObjectPool().ReturnToPool(this);
    }
  }


  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Ownership is set before the pointer, so a wrapper reused by safeCast with owner false is
    // never unreferenced by Dispose or ClearObjectForPool.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public TargetSpeedController(ConstraintAngleBasedData data) : this(ixdedorSWIGPINVOKE.new_TargetSpeedController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSpeed(double speed) {
    ixdedorSWIGPINVOKE.TargetSpeedController_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    return ixdedorSWIGPINVOKE.TargetSpeedController_getSpeed(swigCPtr);
  }

  public void setLocked(bool locked) {
    ixdedorSWIGPINVOKE.TargetSpeedController_setLocked(swigCPtr, locked);
  }

  public bool getLocked() {
    return ixdedorSWIGPINVOKE.TargetSpeedController_getLocked(swigCPtr);
  }

  public void setLockedAtZeroSpeed(bool lockedAtZeroSpeed) {
    ixdedorSWIGPINVOKE.TargetSpeedController_setLockedAtZeroSpeed(swigCPtr, lockedAtZeroSpeed);
  }

  public bool getLockedAtZeroSpeed() {
    return ixdedorSWIGPINVOKE.TargetSpeedController_getLockedAtZeroSpeed(swigCPtr);
  }

  public static TargetSpeedController safeCast(ElementaryConstraint targetSpeedController) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.TargetSpeedController_safeCast(ElementaryConstraint.getCPtr(targetSpeedController));
    TargetSpeedController ret = null;
    // A zero result means the constraint is not of this type; null is returned and the pool is
    // left untouched.
    if ( cPtr != IntPtr.Zero ) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.TargetSpeedController_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.TargetSpeedController_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

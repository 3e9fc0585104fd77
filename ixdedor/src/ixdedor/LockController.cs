/*
 * Wraps a native lock controller constraint and reuses its wrapper objects through an object pool
 * instead of allocating one for every native pointer. safeCast takes a wrapper from the pool and
 * points it at the native object without ownership. ReturnToPool releases any owned reference,
 * zeroes the handle and gives the wrapper back to the pool. Native errors from construction and
 * from stream storage are rethrown as managed exceptions.
 */
namespace ixdedor {

using System;
using System.Runtime.InteropServices;

public class LockController : BasicControllerConstraint, IPoolable {
  private HandleRef swigCPtr;

  public LockController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.LockController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LockController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.LockController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<LockController> GetObjectPool() {
    return ObjectPool<LockController>.Instance;
  }

  /// <summary>
  /// Runs under the wrapper lock. If ownership is held, it is cleared and unreference() is called,
  /// then the handle is zeroed. Returns false when the handle was already zero, so ReturnToPool
  /// skips a wrapper that has already been cleared. Unlike Dispose, exceptions from unreference()
  /// are not caught here.
  /// </summary>
  public bool ClearObjectForPool() {
    bool didClear = false;
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        didClear = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return didClear;
  }

  public void ReturnToPool() {
    if (!ClearObjectForPool()) {
      return;
    }
    GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Used by safeCast on pooled wrappers: sets the ownership flag, then points this class and its
  /// base at ptr.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates a new native controller from data and owns it. A pending native exception is thrown
  /// after the wrapper is built.
  /// </summary>
  public LockController(ConstraintAngleBasedData data) : this(ixdedorSWIGPINVOKE.new_LockController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double position) {
    ixdedorSWIGPINVOKE.LockController_setPosition(swigCPtr, position);
  }
  
  public double getPosition() {
    double ret = ixdedorSWIGPINVOKE.LockController_getPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer; otherwise a pooled wrapper that does not
  /// own the object.
  /// </summary>
  public static LockController safeCast(ElementaryConstraint lockController) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.LockController_safeCast(ElementaryConstraint.getCPtr(lockController));
    LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.LockController_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.LockController_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}

/*
 * Wraps a native controller constraint built from ConstraintAngleBasedData and an enable flag. It
 * is layered over BasicControllerConstraint1ConstraintAngleBasedData, which supplies
 * setAttachmentPair. Apart from construction and disposal it only adds pooling. ReturnToPool
 * clears the wrapper and gives it to the shared ObjectPool, and ReconfigurePooledObject rebinds a
 * pooled wrapper to a new native pointer with a given ownership.
 */
namespace ixdedor {
public class BasicControllerConstraint : BasicControllerConstraint1ConstraintAngleBasedData, ixdedor.IPoolable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the derived one.
  /// </summary>
  public BasicControllerConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BasicControllerConstraint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_BasicControllerConstraint(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ixdedor.ObjectPool<BasicControllerConstraint> GetObjectPool() {
    return ObjectPool<BasicControllerConstraint>.Instance;
  }

  /// <summary>
  /// True when a non-zero handle was held. The handle is then zeroed, so calling again returns
  /// false.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ownedPointer = false;
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared first, then an owned object is released with unreference whatever
          // isReferencedClass reports.
          unreference();
        }
        ownedPointer = true;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return ownedPointer;
  }

  /// <summary>
  /// Only a wrapper that still held a pointer is handed to the pool.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
    // Ownership is stored first. ReconfigureSwigPointer then updates this class and passes the
    // upcast pointer down the base chain.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  public BasicControllerConstraint(ConstraintAngleBasedData data, bool enable) : this(ixdedorSWIGPINVOKE.new_BasicControllerConstraint(ConstraintAngleBasedData.getCPtr(data), enable), true) {
    // Rethrows any native error raised during construction.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}

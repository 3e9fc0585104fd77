/*
 * Wraps a native delete handler and forwards deletion of Referenced objects to it. The wrapper
 * owns the native object only when it is created with cMemoryOwn true. It releases that object at
 * most once, through Dispose or the finalizer.
 */
namespace ixdedor {
    using System;

	public class DeleteHandler : CSBase, IDisposable {
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  public DeleteHandler(IntPtr cPtr, bool cMemoryOwn) : base(false) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  public static System.Runtime.InteropServices.HandleRef getCPtr(DeleteHandler obj) {
	    if (obj != null)
	      return obj.swigCPtr;
	    else
	      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

	  ~DeleteHandler() {
	    // The finalizer and Dispose() share the same release code, which does not branch on the
	    // disposing flag.
	    Dispose(false);
	  }
	
	  public void Dispose() {
	    Dispose(true);
	    // After an explicit Dispose the finalizer is suppressed, and the cleared ownership flag
	    // would make a second release do nothing anyway.
	    System.GC.SuppressFinalize(this);
	  }
	
	  protected virtual void Dispose(bool disposing)
      {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                    unreference();
              }
              catch (System.AccessViolationException) {}
            }
          }
          else {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              ixdedorSWIGPINVOKE.delete_DeleteHandler(swigCPtr);
            }
          }
        }
      }
	
	  public void doDelete(Referenced object_) {
	    ixdedorSWIGPINVOKE.DeleteHandler_doDelete(swigCPtr, Referenced.getCPtr(object_));
	  }
	
	  /// <summary>
	  /// This method is virtual, unlike doDelete, so a subclass can override how a delete request
	  /// is handled.
	  /// </summary>
	  public virtual void requestDelete(Referenced object_) {
	    ixdedorSWIGPINVOKE.DeleteHandler_requestDelete(swigCPtr, Referenced.getCPtr(object_));
	  }

	  public DeleteHandler() : this(ixdedorSWIGPINVOKE.new_DeleteHandler(), true) {
	  }
	
	}
}

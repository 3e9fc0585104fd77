/*
 * Wraps a native object that managed code can only create, with the parameterless constructor, and
 * release on disposal. Ownership is taken at construction. Dispose or the finalizer then calls
 * unreference or deletes the object, at most once.
 */
namespace ixdedor {
public class AutoInit : ixdedor.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public AutoInit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(AutoInit obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~AutoInit() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing ownership before the release turns repeated Dispose calls and the later
          // finalizer into no-ops.
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_AutoInit(swigCPtr);
        }
      }
    }
  }



  /// <summary>
  /// Takes ownership of a newly created native instance.
  /// </summary>
  public AutoInit() : this(ixdedorSWIGPINVOKE.new_AutoInit(), true) {
  }

}
}

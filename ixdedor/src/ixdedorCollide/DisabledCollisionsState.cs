/*
 * Wraps a native object listing disabled collision pairs, which it exposes as name pairs, group-id
 * pairs and geometry pointer pairs. The parameterless constructor allocates and owns the native
 * object. Dispose, or the finalizer, then either unreferences it or deletes it, at most once.
 */
namespace ixdedorCollide {
public class DisabledCollisionsState : ixdedor.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DisabledCollisionsState(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(DisabledCollisionsState obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~DisabledCollisionsState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owning flag is cleared under the lock before the release, so the delete or unreference
  /// runs at most once across repeated calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_DisabledCollisionsState(swigCPtr);
        }
      }
    }
  }

  public DisabledCollisionsState() : this(ixdedorCollideSWIGPINVOKE.new_DisabledCollisionsState(), true) {
  }

  /// <summary>
  /// Each getter wraps the native vector with ownership false, so disposing the returned vector
  /// never frees it.
  /// </summary>
  public  NamePairVector getDisabledNames() {
    NamePairVector ret = new NamePairVector(ixdedorCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledNames(swigCPtr), false);
    return ret;
  }

  public  GroupIdPairVector getDisabledIds() {
    GroupIdPairVector ret = new GroupIdPairVector(ixdedorCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledIds(swigCPtr), false);
    return ret;
  }

  public GeometryPtrPairVector getDisabledGeometryPairs() {
    GeometryPtrPairVector ret = new GeometryPtrPairVector(ixdedorCollideSWIGPINVOKE.DisabledCollisionsState_getDisabledGeometryPairs(swigCPtr), false);
    return ret;
  }

}
}

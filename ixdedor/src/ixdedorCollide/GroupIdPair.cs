/*
 * Wraps a native pair of unsigned ids, first and second, using the same owning HandleRef and
 * dispose pattern as the vector wrappers. Neither property is cached: every get and set is a
 * native call on the handle, so values always reflect the native object at the time of the call.
 */
namespace ixdedorCollide {

using System; using System.Collections; using System.Runtime.InteropServices; 
public class GroupIdPair : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GroupIdPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GroupIdPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GroupIdPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native pair only when this wrapper owns it and the handle is non-zero, choosing
  /// unreference() or delete_GroupIdPair by isReferencedClass().
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_GroupIdPair(swigCPtr);
        }
      }
    }
  }

  public uint first {
    set {
      ixdedorCollideSWIGPINVOKE.GroupIdPair_first_set(swigCPtr, value);
    } 
    get {
      return ixdedorCollideSWIGPINVOKE.GroupIdPair_first_get(swigCPtr);
    } 
  }

  public uint second {
    set {
      ixdedorCollideSWIGPINVOKE.GroupIdPair_second_set(swigCPtr, value);
    } 
    get {
      return ixdedorCollideSWIGPINVOKE.GroupIdPair_second_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native pair that this wrapper owns, so disposing the wrapper releases it.
  /// </summary>
  public GroupIdPair() : this(ixdedorCollideSWIGPINVOKE.new_GroupIdPair(), true) {
  }

}

}

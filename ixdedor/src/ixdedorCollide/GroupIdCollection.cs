/*
 * Wraps a native collection of group identifiers that accepts entries either as names or as
 * numeric ids, and exposes both as ixdedor vector wrappers. It shares the ownership and disposal
 * pattern of the other wrappers: an owning instance releases its native object at most once,
 * through unreference() or delete_GroupIdCollection.
 */
namespace ixdedorCollide {

using System; using System.Collections; using System.Runtime.InteropServices; 
public class GroupIdCollection : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GroupIdCollection(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GroupIdCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~GroupIdCollection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared under the lock before the release, so a repeated Dispose finds nothing to
  /// do.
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
          ixdedorCollideSWIGPINVOKE.delete_GroupIdCollection(swigCPtr);
        }
      }
    }
  }

  public GroupIdCollection() : this(ixdedorCollideSWIGPINVOKE.new_GroupIdCollection(), true) {
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it does not release the
  /// native names vector; getIds works the same way.
  /// </summary>
  public ixdedor.NameVector getNames() {
    return new ixdedor.NameVector(ixdedorCollideSWIGPINVOKE.GroupIdCollection_getNames(swigCPtr), false);
  }

  public ixdedor.UInt32Vector getIds() {
    return new ixdedor.UInt32Vector(ixdedorCollideSWIGPINVOKE.GroupIdCollection_getIds(swigCPtr), false);
  }

  /// <summary>
  /// The name passes through ixdedor.ixdedorSWIG.StringToUtf8Bytes before the native call, and this
  /// overload rethrows any error recorded natively.
  /// </summary>
  public void add(string name) {
    ixdedorCollideSWIGPINVOKE.GroupIdCollection_add__SWIG_0(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorCollideSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(uint id) {
    ixdedorCollideSWIGPINVOKE.GroupIdCollection_add__SWIG_1(swigCPtr, id);
  }

}

}

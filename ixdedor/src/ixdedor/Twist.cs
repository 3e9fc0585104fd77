/*
 * Wraps a native object built from TwistData and layered over TwistTwistData, which receives the
 * upcast pointer. Its constructor passes the data's native handle and rethrows any exception
 * recorded during native construction. Disposal drops a reference for referenced objects; an
 * owned, non-referenced instance makes Dispose throw, as its destructor is not public.
 */
namespace ixdedor {
public class Twist : TwistTwistData {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public Twist(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Twist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Twist obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Twist_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // 'delete' may already have been called on objects which have proper delete methods
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null data argument reaches native code as a zero pointer; any error it causes surfaces
  /// through the pending-exception check.
  /// </summary>
  public Twist(TwistData data) : this(ixdedorSWIGPINVOKE.new_Twist(TwistData.getCPtr(data)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

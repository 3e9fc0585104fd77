/*
 * Wraps a native three-dimensional bound with Vec3 corners, forwarding each call to
 * ixdedorSWIGPINVOKE through a stored handle. An ownership flag controls whether Dispose or the
 * finalizer frees the native object. When isReferencedClass() holds, the object is freed through
 * unreference(), and otherwise through delete_Bound3. Methods that pass another Bound3 check for
 * an exception recorded during the native call and throw it after the call returns.
 */
namespace ixdedor {
public class Bound3 : CSBase, System.IDisposable {
  /// <summary>
  /// HandleRef keeps this object from being collected while a native call that uses the pointer is
  /// still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor and cleared just before release, so the native bound is freed no more
  /// than once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The two-argument form adopts a raw pointer. cMemoryOwn says whether this wrapper becomes
  /// responsible for freeing it.
  /// </summary>
  public Bound3(global::System.IntPtr cPtr, bool cMemoryOwn) :
      base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so native calls get a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Replaces the pointer only and leaves ownership as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~Bound3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this, so concurrent disposal paths cannot free the bound twice. Nothing
  /// happens for zero handles or non-owning wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Access violations during the release are caught and dropped, so disposal does not
            // fail.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Bound3(swigCPtr);
        }
      }
    }
  }

  public Bound3() : this(ixdedorSWIGPINVOKE.new_Bound3__SWIG_0(), true) {
  }

  public Bound3(Vec3 min, Vec3 max) : this(ixdedorSWIGPINVOKE.new_Bound3__SWIG_1(min, max), true) {
  }

  public Bound3(Bound3 other) : this(ixdedorSWIGPINVOKE.new_Bound3__SWIG_2(Bound3.getCPtr(other)), true) {
    // Thrown after construction has finished. The copied pointer is already owned and is later
    // freed by the finalizer.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 min() {
    return ixdedorSWIGPINVOKE.Bound3_min__SWIG_0(swigCPtr);
  }

  public Vec3 max() {
    return ixdedorSWIGPINVOKE.Bound3_max__SWIG_0(swigCPtr);
  }

  public Vec3 size() {
    return ixdedorSWIGPINVOKE.Bound3_size(swigCPtr);
  }

  public Vec3 mid() {
    return ixdedorSWIGPINVOKE.Bound3_mid(swigCPtr);
  }

  public void set(Vec3 min, Vec3 max) {
    ixdedorSWIGPINVOKE.Bound3_set(swigCPtr, min, max);
  }

  public bool contains(Vec3 value) {
    return ixdedorSWIGPINVOKE.Bound3_contains(swigCPtr, value);
  }

  public Bound3 calculateOverlap(Bound3 other) {
    // Returns an owned wrapper around a newly created native overlap bound.
    Bound3 ret = new Bound3(ixdedorSWIGPINVOKE.Bound3_calculateOverlap(swigCPtr, Bound3.getCPtr(other)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound3 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound3_hasOverlap(swigCPtr, Bound3.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 translate(Vec3 offset) {
    // Creates an owned result and does not check for a pending exception.
    return new Bound3(ixdedorSWIGPINVOKE.Bound3_translate(swigCPtr, offset), true);
  }

  public bool EqualWith(Bound3 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound3_EqualWith(swigCPtr, Bound3.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound3 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound3_NotEqualWith(swigCPtr, Bound3.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 Assign(Bound3 other) {
    // Ownership is false here, so disposing the returned wrapper leaves the native bound
    // untouched.
    Bound3 ret = new Bound3(ixdedorSWIGPINVOKE.Bound3_Assign(swigCPtr, Bound3.getCPtr(other)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.Bound3_isValid(swigCPtr);
  }

}

}

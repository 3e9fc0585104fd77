/*
 * Wraps a native two-dimensional bound whose corners and derived values travel as Vec2 values.
 * Every method forwards to an ixdedorSWIGPINVOKE call on the stored handle. The wrapper tracks
 * whether it owns the native object, and releases it once, from Dispose or the finalizer. When
 * isReferencedClass() is true it releases through unreference(), and otherwise through
 * delete_Bound2. Calls that take another Bound2 rethrow any exception recorded during the native
 * call.
 */
namespace ixdedor {
public class Bound2 : CSBase, System.IDisposable {
  /// <summary>
  /// Held as a HandleRef so the wrapper stays alive for the length of each native call that
  /// receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose frees the native bound. It is reset to false before freeing so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, this wrapper never frees it.
  /// </summary>
  public Bound2(global::System.IntPtr cPtr, bool cMemoryOwn) :
      base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Maps null to a zero handle and leaves the null check to the native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound2 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Rebinds the wrapper to another pointer and keeps the current ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~Bound2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this so the finalizer and an explicit Dispose cannot both free the bound. Wrappers
  /// that do not own the object, or that hold a zero handle, do nothing here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the release is caught and ignored, so disposal
            // finishes.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Bound2(swigCPtr);
        }
      }
    }
  }

  public Bound2() : this(ixdedorSWIGPINVOKE.new_Bound2__SWIG_0(), true) {
  }

  public Bound2(Vec2 min, Vec2 max) : this(ixdedorSWIGPINVOKE.new_Bound2__SWIG_1(min, max), true) {
  }

  public Bound2(Bound2 other) : this(ixdedorSWIGPINVOKE.new_Bound2__SWIG_2(Bound2.getCPtr(other)), true) {
    // If the native copy recorded an error, it is thrown here after the wrapper already owns the
    // copied pointer.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 min() {
    return ixdedorSWIGPINVOKE.Bound2_min__SWIG_0(swigCPtr);
  }

  public Vec2 max() {
    return ixdedorSWIGPINVOKE.Bound2_max__SWIG_0(swigCPtr);
  }

  public Vec2 size() {
    return ixdedorSWIGPINVOKE.Bound2_size(swigCPtr);
  }

  public Vec2 mid() {
    return ixdedorSWIGPINVOKE.Bound2_mid(swigCPtr);
  }

  public void set(Vec2 min, Vec2 max) {
    ixdedorSWIGPINVOKE.Bound2_set(swigCPtr, min, max);
  }

  public bool contains(Vec2 value) {
    return ixdedorSWIGPINVOKE.Bound2_contains(swigCPtr, value);
  }

  public Bound2 calculateOverlap(Bound2 other) {
    // The overlap result is a fresh native bound that the new wrapper owns.
    Bound2 ret = new Bound2(ixdedorSWIGPINVOKE.Bound2_calculateOverlap(swigCPtr, Bound2.getCPtr(other)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound2 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound2_hasOverlap(swigCPtr, Bound2.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 translate(Vec2 offset) {
    // The shifted bound is returned as a new owned wrapper, and no pending-exception check
    // follows.
    return new Bound2(ixdedorSWIGPINVOKE.Bound2_translate(swigCPtr, offset), true);
  }

  public bool EqualWith(Bound2 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound2_EqualWith(swigCPtr, Bound2.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound2 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound2_NotEqualWith(swigCPtr, Bound2.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 Assign(Bound2 other) {
    // The result refers to native memory this wrapper does not own, so disposing it frees nothing.
    Bound2 ret = new Bound2(ixdedorSWIGPINVOKE.Bound2_Assign(swigCPtr, Bound2.getCPtr(other)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.Bound2_isValid(swigCPtr);
  }

}

}

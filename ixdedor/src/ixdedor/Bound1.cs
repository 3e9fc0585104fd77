/*
 * Wraps a native one-dimensional bound reached through a stored pointer, and forwards every query
 * and update to an ixdedorSWIGPINVOKE call on that handle. Each wrapper records whether it owns
 * the native object. Dispose or the finalizer releases owned memory once, through unreference()
 * when isReferencedClass() is true and through delete_Bound1 otherwise. Calls that take another
 * Bound1 check afterwards for an exception recorded during the native call and rethrow it before
 * returning.
 */
namespace ixdedor {
public class Bound1 : CSBase, System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that uses the pointer has returned,
  /// so the finalizer cannot run in the middle of that call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native object. It is cleared before the release, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass false when the memory belongs elsewhere, as Assign
  /// does with its result.
  /// </summary>
  public Bound1(global::System.IntPtr cPtr, bool cMemoryOwn) :
      base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer and no .NET
  /// exception is raised here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound1 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Points the wrapper at a new native object without changing the ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~Bound1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this keeps an explicit Dispose and the finalizer thread from both releasing the
  /// object. Non-owning wrappers and zero handles are skipped.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while releasing is swallowed, so teardown continues.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_Bound1(swigCPtr);
        }
      }
    }
  }

  public Bound1() : this(ixdedorSWIGPINVOKE.new_Bound1__SWIG_0(), true) {
  }

  public Bound1(double min, double max) : this(ixdedorSWIGPINVOKE.new_Bound1__SWIG_1(min, max), true) {
  }

  public Bound1(Bound1 other) : this(ixdedorSWIGPINVOKE.new_Bound1__SWIG_2(Bound1.getCPtr(other)), true) {
    // The chained constructor has already stored an owned pointer when this check throws. The
    // finalizer still releases that pointer later.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double min() {
    return ixdedorSWIGPINVOKE.Bound1_min__SWIG_0(swigCPtr);
  }

  public double max() {
    return ixdedorSWIGPINVOKE.Bound1_max__SWIG_0(swigCPtr);
  }

  public double size() {
    return ixdedorSWIGPINVOKE.Bound1_size(swigCPtr);
  }

  public double mid() {
    return ixdedorSWIGPINVOKE.Bound1_mid(swigCPtr);
  }

  public void set(double min, double max) {
    ixdedorSWIGPINVOKE.Bound1_set(swigCPtr, min, max);
  }

  public bool contains(double value) {
    return ixdedorSWIGPINVOKE.Bound1_contains(swigCPtr, value);
  }

  public Bound1 calculateOverlap(Bound1 other) {
    // The overlap is a new native object, and this wrapper owns it, unlike the result of Assign.
    Bound1 ret = new Bound1(ixdedorSWIGPINVOKE.Bound1_calculateOverlap(swigCPtr, Bound1.getCPtr(other)), true);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound1 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound1_hasOverlap(swigCPtr, Bound1.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 translate(double offset) {
    // Returns a new owned bound. Unlike the calls that take another Bound1, it does no
    // pending-exception check.
    return new Bound1(ixdedorSWIGPINVOKE.Bound1_translate(swigCPtr, offset), true);
  }

  public bool EqualWith(Bound1 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound1_EqualWith(swigCPtr, Bound1.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound1 other) {
    bool ret = ixdedorSWIGPINVOKE.Bound1_NotEqualWith(swigCPtr, Bound1.getCPtr(other));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 Assign(Bound1 other) {
    // Wraps the native result with ownership false, so disposing the returned object releases
    // nothing.
    Bound1 ret = new Bound1(ixdedorSWIGPINVOKE.Bound1_Assign(swigCPtr, Bound1.getCPtr(other)), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    return ixdedorSWIGPINVOKE.Bound1_isValid(swigCPtr);
  }

}

}

/*
 * Wraps a native ItOp object together with two nested wrapper types, PPOp and MMOp, each holding
 * its own HandleRef and ownership flag. All three follow one lifetime pattern. A public
 * constructor creates the native object and takes ownership, and Dispose releases it at most once.
 * The finalizer calls Dispose(false) when the caller never disposes. The nested types do not share
 * the outer instance's handle.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ItOp : CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native object is left to its creator, and Dispose then performs no
  /// native release.
  /// </summary>
  public ItOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets callers pass null through to native
  /// functions.
  /// </summary>
  public static HandleRef getCPtr(ItOp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ItOp() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same instance, and the flag is cleared
  /// first so the native release happens once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ItOp(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// num goes unchanged to the native constructor, and the resulting object is owned by this
  /// wrapper.
  /// </summary>
  public ItOp(ulong num) : this(ixdedorSWIGPINVOKE.new_ItOp(num), true) {
  }

  /// <summary>
  /// A standalone wrapper nested in ItOp that holds its own native pointer and lifetime.
  /// </summary>
  public class PPOp : CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PPOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ItOp.PPOp obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~PPOp() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_ItOp_PPOp(swigCPtr);
          }
        }
      }
    }

    public PPOp() : this(ixdedorSWIGPINVOKE.new_ItOp_PPOp(), true) {
    }

  }

  /// <summary>
  /// Mirrors PPOp, but creates and deletes through the MMOp entry points.
  /// </summary>
  public class MMOp : CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public MMOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ItOp.MMOp obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    ~MMOp() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            ixdedorSWIGPINVOKE.delete_ItOp_MMOp(swigCPtr);
          }
        }
      }
    }

    public MMOp() : this(ixdedorSWIGPINVOKE.new_ItOp_MMOp(), true) {
    }

  }

}

}

/*
 * Wraps a native drum control point that holds a cylindrical coordinate and rest and current
 * lengths. Every property is read and written through P/Invoke on the stored native pointer. The
 * public constructors allocate a native object that this wrapper owns, while the pointer
 * constructor can adopt an existing object with or without ownership. Dispose releases an owned
 * object at most once, through unreference for referenced classes and through the native delete
 * otherwise.
 */
namespace ixdedorWire {
using System;
using System.Runtime.InteropServices;

public class WireSimpleDrumControlPoint : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object. Dispose clears it before releasing, so a
  /// second Dispose or the finalizer finds nothing left to free.
  /// </summary>
  protected bool swigCMemOwn;

  public WireSimpleDrumControlPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimpleDrumControlPoint obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~WireSimpleDrumControlPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose and the finalizer on the same instance, and together
    // with the ownership flag it lets only one of them release the object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed, so disposal does not
            // propagate it, including when called from the finalizer.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorWireSWIGPINVOKE.delete_WireSimpleDrumControlPoint(swigCPtr);
        }
      }
    }
  }

  public WireSimpleDrumControlPoint() : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_0(), true) {
  }

  public WireSimpleDrumControlPoint(ixdedor.Vec3 position, double rest, double current) : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_1(position, rest, current), true) {
  }

  public WireSimpleDrumControlPoint(WireSimpleDrumControlPoint p) : this(ixdedorWireSWIGPINVOKE.new_WireSimpleDrumControlPoint__SWIG_2(WireSimpleDrumControlPoint.getCPtr(p)), true) {
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireSimpleDrumControlPoint Assign(WireSimpleDrumControlPoint p) {
    // The result wraps the pointer the native assignment returns without ownership (false), so
    // disposing the returned object does not free this control point.
    WireSimpleDrumControlPoint ret = new WireSimpleDrumControlPoint(ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_Assign(swigCPtr, WireSimpleDrumControlPoint.getCPtr(p)), false);
    if (ixdedorWireSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CylindricalCoordinateRPY coordinate {
    set {
      ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_set(swigCPtr, CylindricalCoordinateRPY.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_coordinate_get(swigCPtr);
      // Returns a non-owning wrapper over the native member, so disposing it frees nothing; a zero
      // pointer yields null.
      return (cPtr == IntPtr.Zero) ? null : new CylindricalCoordinateRPY(cPtr, false);
    } 
  }

  public double restLength {
    set {
      ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_set(swigCPtr, value);
    } 
    get {
      return ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_restLength_get(swigCPtr);
    } 
  }

  public double currentLength {
    set {
      ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_set(swigCPtr, value);
    } 
    get {
      return ixdedorWireSWIGPINVOKE.WireSimpleDrumControlPoint_currentLength_get(swigCPtr);
    } 
  }

}

}

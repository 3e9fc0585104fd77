/*
 * Wraps a native rotational angle as a subclass of Angle, keeping its own pointer and giving the
 * base the upcast one. safeCast converts an existing Angle to a non-owning RotationalAngle and
 * returns null when the native cast yields a zero pointer. The two constructors pass an Angle.Axis
 * value as int, with or without an initial angle. Winding number and last angle are read and
 * written directly through native calls. storeLightData and restoreLightData forward a
 * StorageStream handle and rethrow any recorded native error.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class RotationalAngle : Angle {
  public RotationalAngle(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.RotationalAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.RotationalAngle_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // If we get an AccessViolationException, we assume that unreference() fails because of
            // the native destructor has been called. Rethrows the exception if anything else occured.
          }
        }
      } else {
        // For an owning wrapper of a non-referenced object, ownership is cleared first and
        // MethodAccessException is then thrown inside the lock. base.Dispose below is therefore
        // not reached on this path, and a repeat Dispose skips this branch.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static RotationalAngle safeCast(Angle angle) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.RotationalAngle_safeCast(Angle.getCPtr(angle));
    // The result is created with cMemoryOwn false, so this level's Dispose releases nothing for
    // it.
    return (cPtr == IntPtr.Zero) ? null : new RotationalAngle(cPtr, false);
  }

  /// <summary>
  /// (int)axis passes the enum's underlying value to the native constructor.
  /// </summary>
  public RotationalAngle(Angle.Axis axis, double initialAngle) : this(ixdedorSWIGPINVOKE.new_RotationalAngle__SWIG_0((int)axis, initialAngle), true) {
  }

  public RotationalAngle(Angle.Axis axis) : this(ixdedorSWIGPINVOKE.new_RotationalAngle__SWIG_1((int)axis), true) {
  }

  public override void transform(AttachmentPair ap) {
    ixdedorSWIGPINVOKE.RotationalAngle_transform(swigCPtr, AttachmentPair.getCPtr(ap));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getWindingNumber() {
    long ret = ixdedorSWIGPINVOKE.RotationalAngle_getWindingNumber(swigCPtr);
    return ret;
  }

  public void setWindingNumber(long windingNumber) {
    ixdedorSWIGPINVOKE.RotationalAngle_setWindingNumber(swigCPtr, windingNumber);
  }

  public double getLastAngle() {
    double ret = ixdedorSWIGPINVOKE.RotationalAngle_getLastAngle(swigCPtr);
    return ret;
  }

  public override void storeLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.RotationalAngle_storeLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(ixdedorStream.StorageStream str) {
    ixdedorSWIGPINVOKE.RotationalAngle_restoreLightData(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;

}

}

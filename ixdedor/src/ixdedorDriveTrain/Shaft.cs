/*
 * Wraps a native rotational unit and adds a preUpdate override and storage support;
 * FixedVelocityEngine builds on it. Each call forwards swigCPtr to ixdedorDriveTrainSWIGPINVOKE.
 * store and restore use the first native overload and rethrow any error it queued.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class Shaft : ixdedorPowerLine.RotationalUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// Derived wrappers call this with their own upcast pointer, so cPtr is already the Shaft view of
  /// the native object before it is upcast again for the base.
  /// </summary>
  public Shaft(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.Shaft_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shaft obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.Shaft_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native shaft and takes ownership of it.
  /// </summary>
  public Shaft() : this(ixdedorDriveTrainSWIGPINVOKE.new_Shaft(), true) {
  }

  /// <summary>
  /// The bool from native code is returned as is; a derived wrapper without its own preUpdate
  /// inherits this one.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    return ixdedorDriveTrainSWIGPINVOKE.Shaft_preUpdate(swigCPtr, timeStep);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.Shaft_store__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.Shaft_restore__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

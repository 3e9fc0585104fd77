namespace ixdedorUtil {

using System;
using System.Runtime.InteropServices;

public class ConstraintHolder : ixdedor.Constraint {
  internal new HandleRef swigCPtr;

  public ConstraintHolder(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorUtilSWIGPINVOKE.ConstraintHolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorUtilSWIGPINVOKE.ConstraintHolder_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed so that disposal still
            // continues to base.Dispose.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public ConstraintHolder() : this(ixdedorUtilSWIGPINVOKE.new_ConstraintHolder(), true) {
  }

  public bool add(ixdedor.ConstraintImplementation constraint) {
    // The native bool result is returned unchanged; a null constraint reaches the native side as a
    // zero handle through getCPtr.
    return ixdedorUtilSWIGPINVOKE.ConstraintHolder_add(swigCPtr, ixdedor.ConstraintImplementation.getCPtr(constraint));
  }

  public bool remove(ixdedor.ConstraintImplementation constraint) {
    return ixdedorUtilSWIGPINVOKE.ConstraintHolder_remove(swigCPtr, ixdedor.ConstraintImplementation.getCPtr(constraint));
  }

  public void clear() {
    ixdedorUtilSWIGPINVOKE.ConstraintHolder_clear(swigCPtr);
  }

}

}

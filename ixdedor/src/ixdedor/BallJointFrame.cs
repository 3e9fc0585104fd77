/*
 * Wraps a native ball-joint frame whose managed state is a center Vec3. The center is set at
 * construction or with setCenter and read back with getCenter. The ConstraintFrame base receives
 * the upcast pointer and runs its own disposal after this class.
 */
namespace ixdedor {
public class BallJointFrame : ConstraintFrame {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public BallJointFrame(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.BallJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BallJointFrame obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.BallJointFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) { 
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned frame that is not reference-counted is deleted directly.
          ixdedorSWIGPINVOKE.delete_BallJointFrame(swigCPtr);
        }
      }
      // The inherited ownership flag is already cleared when the base disposal runs.
      base.Dispose(disposing);
    }
  }



  /// <summary>
  /// Creates an owned frame through the native overload that takes no center.
  /// </summary>
  public BallJointFrame() : this(ixdedorSWIGPINVOKE.new_BallJointFrame__SWIG_0(), true) {
  }

  public BallJointFrame(Vec3 center) : this(ixdedorSWIGPINVOKE.new_BallJointFrame__SWIG_1(center), true) {
  }

  public void setCenter(Vec3 center) {
    ixdedorSWIGPINVOKE.BallJointFrame_setCenter(swigCPtr, center);
  }

  public Vec3 getCenter() {
    Vec3 ret = ixdedorSWIGPINVOKE.BallJointFrame_getCenter(swigCPtr);
    return ret;
  }
}
}

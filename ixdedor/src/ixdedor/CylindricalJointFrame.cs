/*
 * Wraps a native cylindrical joint frame, built from a point and an axis, which two
 * CylindricalJoint constructors take to place the joint. Setters and getAxis forward to the native
 * object through this level's handle. Dispose deletes the native frame directly when the frame is
 * owned and not reference-counted.
 */
namespace ixdedor {
    using System;

	public class CylindricalJointFrame : ConstraintFrame {
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	
	  public CylindricalJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.CylindricalJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  public static System.Runtime.InteropServices.HandleRef getCPtr(CylindricalJointFrame obj) {
	    if (obj != null)
	      return obj.swigCPtr;
	    else
	      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }

      /* This handles the upcast when the object is moved */
      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          // Uses the same two-level re-pointing as the joint: the local handle first, then the
          // upcast pointer for ConstraintFrame.
          base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.CylindricalJointFrame_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch(System.AccessViolationException) { }
            }
          }
          else {
            // Unlike the joint classes, a non-referenced owned frame is deleted natively here, and
            // base.Dispose then runs.
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              ixdedorSWIGPINVOKE.delete_CylindricalJointFrame(swigCPtr);
            }
          }
          base.Dispose(disposing);
        }
      }

	  /// <summary>
	  /// Both constructors create a new native frame and take ownership of it.
	  /// </summary>
	  public CylindricalJointFrame() : this(ixdedorSWIGPINVOKE.new_CylindricalJointFrame__SWIG_0(), true) {
	  }
 
      public CylindricalJointFrame(Vec3 point, Vec3 axis) : this(ixdedorSWIGPINVOKE.new_CylindricalJointFrame__SWIG_1(point, axis), true) {
      }

      public void setAxis(Vec3 axis) {
        ixdedorSWIGPINVOKE.CylindricalJointFrame_setAxis(swigCPtr, axis);
      }

      public void setPoint(Vec3 point) {
        ixdedorSWIGPINVOKE.CylindricalJointFrame_setPoint(swigCPtr, point);
      }

      /// <summary>
      /// Sets the point and the axis in one native call instead of two separate setter calls.
      /// </summary>
      public void set(Vec3 point, Vec3 axis) {
        ixdedorSWIGPINVOKE.CylindricalJointFrame_set(swigCPtr, point, axis);
      }

      public Vec3 getAxis() {
        return ixdedorSWIGPINVOKE.CylindricalJointFrame_getAxis(swigCPtr);
      }
	}
}

/*
 * Wraps a native cylindrical joint behind a C# handle and lets the wrapper be recycled through a
 * shared object pool. Constructors build the native joint and take ownership of it. Each
 * inheritance level keeps its own handle, and moving the object re-points the local handle and
 * then, after an upcast, the base's handle. Dispose and ClearObjectForPool both drop ownership
 * before releasing the native side. ReturnToPool only hands over wrappers that still held a
 * non-zero handle.
 */
namespace ixdedor {
    using System;

	public class CylindricalJoint : Constraint2DOF, IPoolable {
	  /// <summary>
	  /// Handle to the native object typed as this class; the base class receives the upcast
	  /// pointer separately.
	  /// </summary>
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	
	  public CylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.CylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  public static System.Runtime.InteropServices.HandleRef getCPtr(CylindricalJoint obj) {
	    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
	    // failing here.
	    if (obj != null)
	      return obj.swigCPtr;
	    else
	      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }

      /* This handles the upcast when the object is moved */
      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
          // This hiding method sets this level's handle first, then passes the upcast pointer down
          // so the base level is re-pointed too.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.CylindricalJoint_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          // Ownership is cleared before the native release so that a repeated Dispose skips it. An
          // access violation while unreferencing is swallowed so base.Dispose still runs.
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch(System.AccessViolationException) { }
            }
          }
          else {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
              swigCMemOwn = false;
              // For a non-referenced object that is still owned, this throws after clearing
              // ownership, so base.Dispose is not reached on this path.
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          base.Dispose(disposing);
        }
      }

	  public static ObjectPool<CylindricalJoint> GetObjectPool() {
	    return ObjectPool<CylindricalJoint>.Instance;
	  }
	
	  public bool ClearObjectForPool() {
	    bool isValid = false;
	    lock(this) {
	      // Only this level's handle is zeroed here; ReconfigurePooledObject is what resets both
	      // levels. For example, a second call finds the zero handle and returns false.
	      if (swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          unreference();
	        }
	
	        isValid = true;
	        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	      }
	    }
	    return isValid;
	  }
	
	  public void ReturnToPool() {
	    // The validity check keeps a wrapper from being queued twice: a second ReturnToPool sees a
	    // zero handle and does nothing.
	    if (ClearObjectForPool())
	      GetObjectPool().ReturnToPool(this);
	  }
	
	  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
	    swigCMemOwn = owner;
	    ReconfigureSwigPointer(ptr);
	  }

      /// <summary>
      /// Values run ALL_DOF = -1, ROTATIONAL_1 = 0, ROTATIONAL_2 = 1, TRANSLATIONAL_1 = 2,
      /// TRANSLATIONAL_2 = 3 and NUM_DOF = 4, which is the count of the individual entries.
      /// </summary>
      public enum DOF {
        ALL_DOF = -1,
        ROTATIONAL_1 = 0,
        ROTATIONAL_2 = (ROTATIONAL_1 + 1),
        TRANSLATIONAL_1 = (ROTATIONAL_2 + 1),
        TRANSLATIONAL_2 = (TRANSLATIONAL_1 + 1),
        NUM_DOF = (TRANSLATIONAL_2 + 1)
      }

	  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_CylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
        // Only the two frame-based constructors check for an exception recorded during the native
        // call and rethrow it here.
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_CylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
        if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_CylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
      }

      public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_CylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
      }

      public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_CylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
      }

      public override int getNumDOF() {
        return ixdedorSWIGPINVOKE.CylindricalJoint_getNumDOF(swigCPtr);
      }
	}
}

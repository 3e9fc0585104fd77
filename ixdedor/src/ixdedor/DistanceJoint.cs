/*
 * Wraps a native distance joint built on Constraint1DOF, which links a body to either a second
 * body or a fixed world point, with indexed compliance and damping. Lifetime and pooling follow
 * the same scheme as the other joint wrappers. Ownership is dropped before any native release, and
 * only wrappers with a live handle are returned to the shared pool. Accessors forward to the
 * native object through this level's handle.
 */
namespace ixdedor {
    using System;

	public class DistanceJoint : Constraint1DOF, IPoolable {
	  private System.Runtime.InteropServices.HandleRef swigCPtr;
	
	  public DistanceJoint(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.DistanceJoint_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	  }

	  public static System.Runtime.InteropServices.HandleRef getCPtr(DistanceJoint obj) {
	    if (obj != null)
	      return obj.swigCPtr;
	    else
	      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }

      /* This handles the upcast when the object is moved */
      protected new void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.DistanceJoint_SWIGUpcast(cPtr));
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          // Clearing swigCMemOwn before unreference makes a second Dispose do nothing. An owned
          // non-referenced joint throws instead and skips base.Dispose.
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
              throw new System.MethodAccessException("C++ destructor does not have public access");
            }
          }
          base.Dispose(disposing);
        }
      }

	  public static ObjectPool<DistanceJoint> GetObjectPool() {
	    return ObjectPool<DistanceJoint>.Instance;
	  }
	
	  public bool ClearObjectForPool() {
	    bool isValid = false;
	    lock(this) {
	      // Zeroes only this level's handle and reports whether there was one, so ReturnToPool can
	      // skip wrappers that were already cleared.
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
	    if (ClearObjectForPool())
	      GetObjectPool().ReturnToPool(this);
	  }
	
	  /// <summary>
	  /// Ownership is set before re-pointing, and the hiding ReconfigureSwigPointer updates both
	  /// this handle and the base's upcast one.
	  /// </summary>
	  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
	    swigCMemOwn = owner;
	    ReconfigureSwigPointer(ptr);
	  }

      /// <summary>
      /// Attachments can be given as frames or as local points. The three-argument forms tie the
      /// body to a fixed world point instead of a second body.
      /// </summary>
      public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, Vec3 worldAttach) : this(ixdedorSWIGPINVOKE.new_DistanceJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), worldAttach), true) {
      }

      public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_DistanceJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
      }

      public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, RigidBody rb2, Vec3 localAttachRB2) : this(ixdedorSWIGPINVOKE.new_DistanceJoint__SWIG_2(RigidBody.getCPtr(rb1), localAttachRB1, RigidBody.getCPtr(rb2), localAttachRB2), true) {
      }

      public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, Vec3 worldAttach) : this(ixdedorSWIGPINVOKE.new_DistanceJoint__SWIG_3(RigidBody.getCPtr(rb1), localAttachRB1, worldAttach), true) {
      }

      /// <summary>
      /// The returned wrapper does not own the native parameters, so disposing it leaves them
      /// alive. A zero pointer comes back as null.
      /// </summary>
      public override RegularizationParameters getRegularizationParameters(ulong i) {
        IntPtr cPtr = ixdedorSWIGPINVOKE.DistanceJoint_getRegularizationParameters__SWIG_0(swigCPtr, i);
        return (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
      }

      public override void setCompliance(double compliance, long index) {
        ixdedorSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_0(swigCPtr, compliance, index);
      }

      /// <summary>
      /// Because it is declared new, this single-argument overload hides the base one: a call
      /// through a base-typed reference still reaches the base method.
      /// </summary>
      public new virtual void setCompliance(double compliance) {
        ixdedorSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_1(swigCPtr, compliance);
      }

      public override double getCompliance(ulong index) {
        return ixdedorSWIGPINVOKE.DistanceJoint_getCompliance(swigCPtr, index);
      }

      /// <summary>
      /// Damping mirrors compliance: the indexed setter overrides the base, and the single-argument
      /// one hides it.
      /// </summary>
      public override void setDamping(double damping, long index) {
        ixdedorSWIGPINVOKE.DistanceJoint_setDamping__SWIG_0(swigCPtr, damping, index);
      }

      public new virtual void setDamping(double damping) {
        ixdedorSWIGPINVOKE.DistanceJoint_setDamping__SWIG_1(swigCPtr, damping);
      }

      public override double getDamping(ulong index) {
        return ixdedorSWIGPINVOKE.DistanceJoint_getDamping(swigCPtr, index);
      }

      public override int getNumDOF() {
        return ixdedorSWIGPINVOKE.DistanceJoint_getNumDOF(swigCPtr);
      }
	}
}

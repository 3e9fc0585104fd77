/*
 * Wraps the native hinge constraint and lets its managed wrappers be recycled through
 * ObjectPool<Hinge>. ClearObjectForPool drops ownership and the handle, ReturnToPool puts a
 * cleared wrapper into the pool, and ReconfigurePooledObject attaches a pooled wrapper to a new
 * native pointer. Constructors create owned native hinges either from a HingeFrame or from bodies
 * with attachment frames.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace ixdedor {
public class Hinge : Constraint1DOF, IPoolable {
  private HandleRef swigCPtr;

  public Hinge(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Hinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Hinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Hinge_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The native destructor cannot be called from here, so an owned hinge that is not
          // reference-counted raises MethodAccessException, and base.Dispose is not reached on
          // that path.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<Hinge> GetObjectPool() {
    return ObjectPool<Hinge>.Instance; 
  }

  /// <summary>
  /// Returns true only when a live handle was cleared; a second call finds a zero handle and
  /// returns false, so ReturnToPool adds the wrapper to the pool only once per clear.
  /// </summary>
  public bool ClearObjectForPool() {
    bool orphaned = false;
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Unlike in Dispose, an access violation from unreference is not caught here.
          unreference();
        }
        orphaned = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return orphaned;
  }

  public void ReturnToPool() {
    if(ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Ownership is set first; ReconfigureSwigPointer then replaces both the Hinge pointer and the
    // upcast base pointer.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public Hinge() : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_0(), true) {
  }

  public Hinge(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // Only the HingeFrame constructors check for a pending native error, rethrowing it after the
    // native hinge exists and this wrapper owns it.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(HingeFrame hf, RigidBody rb1) : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_2(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame) : this(ixdedorSWIGPINVOKE.new_Hinge__SWIG_5(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    bool ret = ixdedorSWIGPINVOKE.Hinge_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
    return ret;
  }

  public override int getNumDOF() {
    int ret = ixdedorSWIGPINVOKE.Hinge_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Indices 0 to 4 name three translational and two rotational directions, so NUM_DOF equals 5,
  /// their count; ALL_DOF is -1, outside that index range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    ROTATIONAL_1 = 3,
    ROTATIONAL_2 = 4,
    NUM_DOF = 5
  }

}

}

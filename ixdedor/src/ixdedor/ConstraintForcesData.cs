/*
 * Wraps native storage for constraint force data in which each field is a separately typed array:
 * name, type, body forces and torques, and 1/2 pairs of motor, lock and range forces, angles and
 * current speeds. Each property reads or replaces a whole array. Getters wrap the returned pointer
 * without owning it and give null for a zero pointer. Setters pass the value's handle, so a null
 * value sends a zero pointer. Only the instance property checks for a pending native exception.
 * Dispose unreferences reference-counted storage and throws when asked to delete owned
 * non-referenced storage.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ConstraintForcesData : ixdedorData.EntityData {
  /// <summary>
  /// Pointer typed for this class, used by every property below; the base keeps its own upcast
  /// copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to EntityData, while swigCPtr keeps the pointer used by
  /// the ConstraintForcesData calls.
  /// </summary>
  public ConstraintForcesData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstraintForcesData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintForcesData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both this handle and the base's upcast handle; changing one alone would split calls
  /// across two native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstraintForcesData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {  
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference so repeated Dispose calls release the reference at most
          // once; an AccessViolationException from that call is swallowed so Dispose still reaches
          // base.Dispose.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            // This can happen if the internal ptr inside the base ixdedor::String object have been corrupted,
            // or the pointer have been recycled or deleted.
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership was dropped first, so this is raised once per wrapper and a later Dispose
          // goes on to base.Dispose.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Array typed by ConstraintForcesPtr; unlike the other properties, both accessors rethrow any
  /// exception the native side left pending.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t instance {
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_instance_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t.getCPtr(value));
      // Checked right after the native call so a failure during assignment is thrown to the caller
      // of this setter.
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter always builds a wrapper, with no zero-pointer check, then checks for a pending
      // exception before returning it.
      SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t ret = new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Physics__ConstraintForcesPtr_t(ixdedorSWIGPINVOKE.ConstraintForcesData_instance_get(swigCPtr), false);
      if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of Name; the getter returns null for a zero pointer and a non-owning wrapper otherwise.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t name { 
    set {
      // Passes the handle of value, so null sends a zero pointer; no pending exception is checked
      // here or in the setters below.
      ixdedorSWIGPINVOKE.ConstraintForcesData_name_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_name_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Second Name array with the same rules as name: non-owning wrapper, null on a zero pointer.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t type { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_type_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_type_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Name_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Array of Vec3 of double; body2Force, body1Torque and body2Torque share this array type and the
  /// same null and ownership rules.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t body1Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_body1Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_body1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t body2Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_body2Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_body2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t body1Torque { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_body1Torque_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_body1Torque_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t body2Torque { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_body2Torque_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_body2Torque_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_ixdedor__Vec3TT_double_t_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Array of double; motor, lock and range forces, angle and currentSpeed all come as 1/2 pairs of
  /// this type, read and written as whole arrays.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_double_t motor1Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_motor1Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_motor1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t motor2Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_motor2Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_motor2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t lock1Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_lock1Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_lock1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t lock2Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_lock2Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_lock2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t range1Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_range1Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_range1Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t range2Force { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_range2Force_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_range2Force_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t angle1 { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_angle1_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_angle1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t angle2 { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_angle2_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_angle2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Like every getter here, this allocates a new wrapper on each read, so two reads give two
  /// distinct wrapper objects.
  /// </summary>
  public SWIGTYPE_p_ixdedorData__ArrayT_double_t currentSpeed1 { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_currentSpeed1_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_currentSpeed1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  public SWIGTYPE_p_ixdedorData__ArrayT_double_t currentSpeed2 { 
    set {
      ixdedorSWIGPINVOKE.ConstraintForcesData_currentSpeed2_set(swigCPtr, SWIGTYPE_p_ixdedorData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintForcesData_currentSpeed2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorData__ArrayT_double_t(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates new native storage owned by this wrapper, so Dispose takes the unreference or throwing
  /// path depending on isReferencedClass.
  /// </summary>
  public ConstraintForcesData() : this(ixdedorSWIGPINVOKE.new_ConstraintForcesData(), true) {
  }

}

}

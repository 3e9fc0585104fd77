/*
 * Wraps a native action object and builds new native actions aimed at a constraint, rigid body,
 * particle emitter or event sensor at a given time. Every static factory passes its time, the
 * target's handle from getCPtr and its values to a matching ixdedorControlSWIGPINVOKE entry. It
 * then wraps the returned pointer in a typed subclass that does not own it, or returns null for a
 * zero pointer. Instance methods read the time, trigger the action and hand out its
 * ActionImplementation through this object's own handle. The class and its base each keep a
 * pointer, so the constructor, ReconfigureSwigPointer and Dispose update both.
 */
namespace ixdedorControl {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Inherits from ixdedor.Referenced, whose isReferencedClass and unreference calls decide which
  /// branch Dispose takes when releasing the native object.
  /// </summary>
  public class Action : ixdedor.Referenced {
    /// <summary>
    /// Hides the base field with the pointer exactly as received, while the base holds the pointer
    /// returned by Action_SWIGUpcast; every native call in this class goes through this field, not
    /// the base one.
    /// </summary>
    internal new HandleRef swigCPtr;

    /// <summary>
    /// The base gets the upcast pointer and cMemoryOwn, and Dispose acts only while swigCMemOwn is
    /// set; the factories below all pass false, so wrappers they return never release the native
    /// action when disposed.
    /// </summary>
    public Action(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorControlSWIGPINVOKE.Action_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef keeps this wrapper reachable until each P/Invoke call that receives the handle
      // returns, so the native object is not released by a collection in mid-call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new static HandleRef getCPtr(Action obj) {
      // A null argument yields a zero handle instead of a NullReferenceException, so a null target
      // given to any factory below reaches native code as a zero pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      // Both pointers must change together; replacing only this one would leave calls made through
      // the base class aimed at the old native object.
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(ixdedorControlSWIGPINVOKE.Action_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // Locking on the instance stops two concurrent Dispose calls from both seeing swigCMemOwn
      // set and releasing the same native object twice.
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Clearing ownership before the release makes any later Dispose skip this block, so
            // the native reference is dropped at most once per wrapper.
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Ownership is cleared before throwing, so a second Dispose on the same wrapper passes
            // this branch silently; the throw leaves the lock and skips the base.Dispose call
            // below.
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
        // Reached after the referenced branch, or when the wrapper does not own a live pointer; a
        // null handle or unowned wrapper goes straight here.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Example: setEnableConstraint(2.0, c, false) sends 2.0, c's handle and false to
    /// Action_setEnableConstraint. A zero result returns null, so callers must check before use.
    /// Otherwise it returns a SetEnableConstraintAction built with ownership false.
    /// </summary>
    public static SetEnableConstraintAction setEnableConstraint(double time, ixdedor.Constraint constraint, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setEnableConstraint(time, ixdedor.Constraint.getCPtr(constraint), enable);
      return (cPtr == IntPtr.Zero) ? null : new SetEnableConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Here dof is a plain long passed through unchanged. The secondary-constraint factories below
    /// instead take a Constraint2DOF.DOF enum.
    /// </summary>
    public static SetComplianceConstraintAction setCompliance(double time, ixdedor.Constraint constraint, double newCompliance, long dof) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setCompliance(time, ixdedor.Constraint.getCPtr(constraint), newCompliance, dof);
      return (cPtr == IntPtr.Zero) ? null : new SetComplianceConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Follows the same shape as setCompliance: time, constraint handle, value, then dof, with a
    /// SetDampingConstraintAction or null as result.
    /// </summary>
    public static SetDampingConstraintAction setDamping(double time, ixdedor.Constraint constraint, double newDamping, long dof) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setDamping(time, ixdedor.Constraint.getCPtr(constraint), newDamping, dof);
      return (cPtr == IntPtr.Zero) ? null : new SetDampingConstraintAction(cPtr, false);
    }

    /// <summary>
    /// From here to setLockPositionToCurrent, each setting comes as a pair. The Constraint1DOF form
    /// calls the __SWIG_0 entry with no degree-of-freedom argument. The Constraint2DOF form calls
    /// __SWIG_1 with the chosen DOF inserted after the constraint. Both return a non-owning
    /// SecondaryConstraintAction or null.
    /// </summary>
    public static SecondaryConstraintAction enableMotor(double time, ixdedor.Constraint1DOF constraint, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableMotor__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction enableMotor(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, bool enable) {
      // The cast sends the enum's underlying integer, so the numeric values of Constraint2DOF.DOF
      // members are what native code receives.
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableMotor__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// The speed is forwarded unchanged; no sign or range check happens on the C# side.
    /// </summary>
    public static SecondaryConstraintAction setMotorSpeed(double time, ixdedor.Constraint1DOF constraint, double speed) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), speed);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorSpeed(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double speed) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, speed);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Minimum and maximum motor force are built as separate actions; nothing here checks that a
    /// minimum stays below a maximum.
    /// </summary>
    public static SecondaryConstraintAction setMotorMinForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorMinForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Pairs with setMotorMinForceRange; each call produces its own action object with its own
    /// time.
    /// </summary>
    public static SecondaryConstraintAction setMotorMaxForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorMaxForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Compliance and damping for the motor follow the same pass-through pattern as the force-range
    /// factories above.
    /// </summary>
    public static SecondaryConstraintAction setMotorCompliance(double time, ixdedor.Constraint1DOF constraint, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorCompliance(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorDamping(double time, ixdedor.Constraint1DOF constraint, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorDamping__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setMotorDamping(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setMotorDamping__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Range settings start here and mirror the motor group, each with a 1DOF and a 2DOF overload.
    /// </summary>
    public static SecondaryConstraintAction enableRange(double time, ixdedor.Constraint1DOF constraint, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction enableRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRange(double time, ixdedor.Constraint1DOF constraint, double lower, double upper) {
      // Example: setRange(1.0, c, -0.5, 0.5) sends -0.5 as lower and 0.5 as upper in that order;
      // swapped bounds are not reordered or rejected here.
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), lower, upper);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double lower, double upper) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, lower, upper);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// arg0 takes the first slot that the neighbouring factories fill with time, and is forwarded
    /// the same way.
    /// </summary>
    public static SecondaryConstraintAction setRangeMinRange(double arg0, ixdedor.Constraint1DOF constraint, double limit) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_0(arg0, ixdedor.Constraint1DOF.getCPtr(constraint), limit);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMinRange(double arg0, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double limit) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_1(arg0, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMaxRange(double arg0, ixdedor.Constraint1DOF constraint, double limit) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_0(arg0, ixdedor.Constraint1DOF.getCPtr(constraint), limit);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMaxRange(double arg0, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double limit) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_1(arg0, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Force limits for the range follow the same min/max split as the motor force factories.
    /// </summary>
    public static SecondaryConstraintAction setRangeMinForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMinForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMaxForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeMaxForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeCompliance(double time, ixdedor.Constraint1DOF constraint, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeCompliance(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeDamping(double time, ixdedor.Constraint1DOF constraint, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeDamping__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setRangeDamping(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setRangeDamping__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Lock settings start here, again as 1DOF and 2DOF pairs returning SecondaryConstraintAction.
    /// </summary>
    public static SecondaryConstraintAction enableLock(double time, ixdedor.Constraint1DOF constraint, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableLock__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction enableLock(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_enableLock__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockMinForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockMinForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockMaxForceRange(double time, ixdedor.Constraint1DOF constraint, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockMaxForceRange(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double force) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, force);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// The position value is sent as given; compare setLockPositionToCurrent, which takes no value.
    /// </summary>
    public static SecondaryConstraintAction setLockPosition(double time, ixdedor.Constraint1DOF constraint, double position) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockPosition__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), position);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockPosition(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double position) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockPosition__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, position);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockCompliance(double time, ixdedor.Constraint1DOF constraint, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockCompliance__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockCompliance(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double compliance) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockCompliance__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockDamping(double time, ixdedor.Constraint1DOF constraint, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockDamping__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint), damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockDamping(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof, double damping) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockDamping__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Only time and the constraint handle are sent, plus the DOF in the 2DOF form; no position
    /// argument exists in either overload.
    /// </summary>
    public static SecondaryConstraintAction setLockPositionToCurrent(double time, ixdedor.Constraint1DOF constraint) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_0(time, ixdedor.Constraint1DOF.getCPtr(constraint));
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    public static SecondaryConstraintAction setLockPositionToCurrent(double time, ixdedor.Constraint2DOF constraint, ixdedor.Constraint2DOF.DOF dof) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_1(time, ixdedor.Constraint2DOF.getCPtr(constraint), (int)dof);
      return (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    }

    /// <summary>
    /// Body factories return a non-owning BodyAction, with the body passed through
    /// RigidBody.getCPtr so a null body becomes a zero pointer.
    /// </summary>
    public static BodyAction setEnableBody(double time, ixdedor.RigidBody body, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setEnableBody(time, ixdedor.RigidBody.getCPtr(body), enable);
      return (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    }

    /// <summary>
    /// The velocity is passed as an ixdedor.Vec3 value to be applied to the body at the given time.
    /// </summary>
    public static BodyAction setBodyVelocity(double time, ixdedor.RigidBody body, ixdedor.Vec3 velocity) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setBodyVelocity(time, ixdedor.RigidBody.getCPtr(body), velocity);
      return (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    }

    /// <summary>
    /// Emitter factories return a non-owning ParticleEmitterAction, or null when the native call
    /// gives back a zero pointer.
    /// </summary>
    public static ParticleEmitterAction setEnableParticleEmitter(double time, ixdedor.ParticleEmitter emitter, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setEnableParticleEmitter(time, ixdedor.ParticleEmitter.getCPtr(emitter), enable);
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    }

    /// <summary>
    /// The flow rate is forwarded as given with no check on sign.
    /// </summary>
    public static ParticleEmitterAction setParticleEmitterQuantityFlowRate(double time, ixdedor.ParticleEmitter emitter, double flowrate) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setParticleEmitterQuantityFlowRate(time, ixdedor.ParticleEmitter.getCPtr(emitter), flowrate);
      return (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    }

    /// <summary>
    /// EventSensor is resolved in the ixdedorControl namespace, not ixdedor, unlike the other targets.
    /// </summary>
    public static EventSensorAction setEnableEventSensor(double time, EventSensor sensor, bool enable) {
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_setEnableEventSensor(time, EventSensor.getCPtr(sensor), enable);
      return (cPtr == IntPtr.Zero) ? null : new EventSensorAction(cPtr, false);
    }

    /// <summary>
    /// Reads the time from the native action through this class's own handle, not the base one.
    /// </summary>
    public double getTime() {
      return ixdedorControlSWIGPINVOKE.Action_getTime(swigCPtr);
    }

    /// <summary>
    /// Uses the native overload that takes the caller's current time.
    /// </summary>
    public void trigger(double currentTime) {
      ixdedorControlSWIGPINVOKE.Action_trigger__SWIG_0(swigCPtr, currentTime);
    }

    /// <summary>
    /// Calls a separate native overload with no time argument rather than forwarding to
    /// trigger(double) with a default.
    /// </summary>
    public void trigger() {
      ixdedorControlSWIGPINVOKE.Action_trigger__SWIG_1(swigCPtr);
    }

    public ActionImplementation getImplementation() {
      // Each call builds a fresh non-owning ActionImplementation, so two calls give distinct C#
      // objects for one native pointer, and disposing either leaves the native implementation in
      // place.
      IntPtr cPtr = ixdedorControlSWIGPINVOKE.Action_getImplementation__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ActionImplementation(cPtr, false);
    }
  }
}

/*
 * Wraps a native rotational physical dimension attached to a Unit, optionally given a rigid body,
 * and exposes its torques, power, inertia and persistence to managed code. Four constructors
 * besides the pointer one select different native creation functions by their argument lists, and
 * each of them makes this wrapper the owner. Query methods return native values directly. store,
 * restore and the two direction-based constructors rethrow a native error left pending by the
 * call. getStaticType and getStaticTypeName need no instance.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class RotationalDimension : PhysicalDimension {
  /// <summary>
  /// Pointer of this exact type; PhysicalDimension holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalDimension(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalDimension obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalDimension_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Same release rule as the other wrappers: one unreference for reference-counted objects, and an
  /// exception for owned objects of any other kind.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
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
  /// Given only the unit, this calls the native creation function __SWIG_0.
  /// </summary>
  public RotationalDimension(Unit unit) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalDimension__SWIG_0(Unit.getCPtr(unit)), true) {
  }

  /// <summary>
  /// slot is a byte, so only values 0 to 255 can be passed. A null body arrives as a zero pointer.
  /// </summary>
  public RotationalDimension(Unit unit, ixdedor.RigidBody body, byte slot) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalDimension__SWIG_1(Unit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), slot), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after the native constructor has returned and the
  /// chained constructor has initialized this wrapper.
  /// </summary>
  public RotationalDimension(Unit unit, ixdedor.RigidBody body, ixdedor.Vec3 direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference directionReference, bool externalBody) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalDimension__SWIG_2(Unit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference.getCPtr(directionReference), externalBody), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native creation function, __SWIG_3, that takes no externalBody argument.
  /// </summary>
  public RotationalDimension(Unit unit, ixdedor.RigidBody body, ixdedor.Vec3 direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference directionReference) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalDimension__SWIG_3(Unit.getCPtr(unit), ixdedor.RigidBody.getCPtr(body), direction, SWIGTYPE_p_ixdedorPowerLine__DirectionReference.getCPtr(directionReference)), true) {
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void renderDebug() {
    ixdedorPowerLineSWIGPINVOKE.RotationalDimension_renderDebug(swigCPtr);
  }

  public override double getOutputLoad() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getOutputLoad(swigCPtr);
  }

  public double getOutputTorque() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getOutputTorque(swigCPtr);
  }

  public double getInputTorque() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getInputTorque(swigCPtr);
  }

  public override double getPowerIn() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getPowerIn(swigCPtr);
  }

  public override double getPowerOut() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getPowerOut(swigCPtr);
  }

  public override double getMassProperty() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getMassProperty(swigCPtr);
  }

  public double getInertia() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getInertia(swigCPtr);
  }

  /// <summary>
  /// Returns the native result flag without any pending-exception check.
  /// </summary>
  public virtual bool setInertia(double value) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_setInertia(swigCPtr, value);
  }

  public virtual void setAngularVelocityDamping(double damping) {
    ixdedorPowerLineSWIGPINVOKE.RotationalDimension_setAngularVelocityDamping(swigCPtr, damping);
  }

  public override bool store(ixdedorStream.StorageStream out_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalDimension_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(out_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalDimension_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers for this instance through its override, whereas getStaticTypeName below answers for
  /// the class without needing an object.
  /// </summary>
  public override string getTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getTypeName(swigCPtr);
  }

  public static string getStaticTypeName() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getStaticTypeName();
  }

  /// <summary>
  /// Static type id read from the native side without creating an instance.
  /// </summary>
  public static int getStaticType() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalDimension_getStaticType();
  }

}

}

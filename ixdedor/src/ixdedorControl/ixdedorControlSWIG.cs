/*
 * Static wrappers pass managed arguments to native functions through ixdedorControlSWIGPINVOKE and
 * return the results, converting wrapper objects to raw pointers and enums to ints.
 */
namespace ixdedorControl {
public class ixdedorControlSWIG {
  public static bool EqualWith(SWIGTYPE_p_ixdedorControl__ActionManager__Tag left, SWIGTYPE_p_ixdedorControl__ActionManager__Tag right) {
    bool ret = ixdedorControlSWIGPINVOKE.EqualWith(SWIGTYPE_p_ixdedorControl__ActionManager__Tag.getCPtr(left), SWIGTYPE_p_ixdedorControl__ActionManager__Tag.getCPtr(right));
    // Any exception recorded as pending during the native call is rethrown here, before the result
    // is returned.
    if (ixdedorControlSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MeasurementSensor.MeasurementState BitOr(MeasurementSensor.MeasurementState lhs, MeasurementSensor.MeasurementState rhs) {
    // The returned int is cast back to MeasurementState unchecked, so the result may not be a
    // named member.
    return (MeasurementSensor.MeasurementState)ixdedorControlSWIGPINVOKE.BitOr((int)lhs, (int)rhs);
  }

}

}

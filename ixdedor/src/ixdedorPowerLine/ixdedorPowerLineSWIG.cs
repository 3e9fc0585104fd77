/*
 * Collects static helpers over native power-line functions: conversions between ConnectorSide and
 * UnitSide, side checks, dimension-type lookup by name, dimension-body creation and a module
 * constant. Enum arguments cross as their int values and come back cast to the target enum, so
 * native numbering must match these enums. The helpers keep no C# state of their own;
 * POWER_LINE_DEBUG is read once.
 */
namespace ixdedorPowerLine {
using System;

public class ixdedorPowerLineSWIG {

  public static UnitSide s_firstSearchSide {
    get {
      // Read from native code on every access rather than cached, so it reflects any change made
      // natively.
      return (UnitSide)ixdedorPowerLineSWIGPINVOKE.s_firstSearchSide_get();
    }
  }

  public static ixdedor.RigidBody createDimensionBody(string name) {
    // The name is converted to UTF-8 bytes before the call, and the returned body is wrapped
    // without ownership.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.createDimensionBody(ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    ixdedor.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new ixdedor.RigidBody(cPtr, false);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int getDimensionType(string dimensionName) {
    // Unlike createDimensionBody, the string goes to the P/Invoke call as is, so its encoding
    // follows that declaration's marshalling.
    int ret = ixdedorPowerLineSWIGPINVOKE.getDimensionType(dimensionName);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ConnectorSide opposite(ConnectorSide side) {
    // The cast back to ConnectorSide does not check the value, so any int returned natively
    // becomes an enum value even if it is undefined.
    return (ConnectorSide)ixdedorPowerLineSWIGPINVOKE.opposite__SWIG_0((int)side);
  }

  public static UnitSide opposite(UnitSide side) {
    return (UnitSide)ixdedorPowerLineSWIGPINVOKE.opposite__SWIG_1((int)side);
  }

  public static UnitSide facing(ConnectorSide side) {
    return (UnitSide)ixdedorPowerLineSWIGPINVOKE.facing__SWIG_0((int)side);
  }

  public static ConnectorSide facing(UnitSide side) {
    return (ConnectorSide)ixdedorPowerLineSWIGPINVOKE.facing__SWIG_1((int)side);
  }

  public static UnitSide convert(ConnectorSide side) {
    return (UnitSide)ixdedorPowerLineSWIGPINVOKE.convert__SWIG_0((int)side);
  }

  public static ConnectorSide convert(UnitSide side) {
    return (ConnectorSide)ixdedorPowerLineSWIGPINVOKE.convert__SWIG_1((int)side);
  }

  public static bool isValidSide(ConnectorSide side, bool allowNoSide) {
    // allowNoSide is forwarded unchanged; the decision is made entirely by the native check.
    return ixdedorPowerLineSWIGPINVOKE.isValidSide__SWIG_0((int)side, allowNoSide);
  }

  public static bool isValidSide(UnitSide side, bool allowNoSide) {
    return ixdedorPowerLineSWIGPINVOKE.isValidSide__SWIG_1((int)side, allowNoSide);
  }

  public static void getConnectedSides(Unit unit, Connector connector, SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide unitSide, SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide connectorSide) {
    // Both side arguments are passed as native pointers rather than by value, and any native error
    // is rethrown in C#.
    ixdedorPowerLineSWIGPINVOKE.getConnectedSides(Unit.getCPtr(unit), Connector.getCPtr(connector), SWIGTYPE_p_ixdedorPowerLine__Side__UnitSide.getCPtr(unitSide), SWIGTYPE_p_ixdedorPowerLine__Side__ConnectorSide.getCPtr(connectorSide));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set during type initialization, so after the class is first used the value stays fixed for the
  /// process.
  /// </summary>
  public readonly static int POWER_LINE_DEBUG = ixdedorPowerLineSWIGPINVOKE.POWER_LINE_DEBUG_get();
}

}

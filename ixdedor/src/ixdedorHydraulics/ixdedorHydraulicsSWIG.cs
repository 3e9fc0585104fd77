/*
 * Exposes a native hydraulics library to managed code as static wrappers: unit conversions for
 * pressure, angular speed, flow and displacement, area from radius or diameter, fluid properties
 * on a PowerLine, a tank pressure setter and getter, a license check, and flow-direction
 * constants. Each call goes straight to ixdedorHydraulicsSWIGPINVOKE, and any PowerLine argument
 * is handed over as the native handle from PowerLine.getCPtr.
 */
using ixdedorPowerLine;
namespace ixdedorHydraulics {

/// <summary>
/// Every member forwards to ixdedorHydraulicsSWIGPINVOKE; unit conversions keep no managed state and
/// add no range or sign checks.
/// </summary>
public class ixdedorHydraulicsSWIG {
  public static double pascalToKPascal(double pascals) {
    return ixdedorHydraulicsSWIGPINVOKE.pascalToKPascal(pascals);
  }

  public static double pascalToBar(double pascals) {
    return ixdedorHydraulicsSWIGPINVOKE.pascalToBar(pascals);
  }

  public static double barToPascal(double bar) {
    return ixdedorHydraulicsSWIGPINVOKE.barToPascal(bar);
  }

  public static double pascalToPsi(double pascals) {
    return ixdedorHydraulicsSWIGPINVOKE.pascalToPsi(pascals);
  }

  public static double psiToPascal(double psi) {
    return ixdedorHydraulicsSWIGPINVOKE.psiToPascal(psi);
  }

  public static double revolutionsPerMinuteToRadiansPerSecond(double revolutionsPerMinute) {
    return ixdedorHydraulicsSWIGPINVOKE.revolutionsPerMinuteToRadiansPerSecond(revolutionsPerMinute);
  }

  public static double radiansPerSecondToRevolutionsPerMinute(double radiansPerSecond) {
    return ixdedorHydraulicsSWIGPINVOKE.radiansPerSecondToRevolutionsPerMinute(radiansPerSecond);
  }

  public static double gallonsPerMinuteToCubicMetersPerSecond(double gallonsPerMinute) {
    return ixdedorHydraulicsSWIGPINVOKE.gallonsPerMinuteToCubicMetersPerSecond(gallonsPerMinute);
  }

  public static double cubicMetersPerSecondToGallonsPerMinute(double cubicMetersPerSecond) {
    return ixdedorHydraulicsSWIGPINVOKE.cubicMetersPerSecondToGallonsPerMinute(cubicMetersPerSecond);
  }

  public static double cubicMetersPerSecondToLitersPerMinute(double cubicMetersPerSecond) {
    return ixdedorHydraulicsSWIGPINVOKE.cubicMetersPerSecondToLitersPerMinute(cubicMetersPerSecond);
  }

  public static double cubicMetersPerSecondToCubicInches(double cubicMetersPerSecond) {
    return ixdedorHydraulicsSWIGPINVOKE.cubicMetersPerSecondToCubicInches(cubicMetersPerSecond);
  }

  public static double cubicInchesPerRevolutionToCubicMetersPerRadian(double cubicInchesPerRevolution) {
    return ixdedorHydraulicsSWIGPINVOKE.cubicInchesPerRevolutionToCubicMetersPerRadian(cubicInchesPerRevolution);
  }

  public static double cubicMetersPerRadianToCubicInchesPerRevolution(double cubicMetersPerRadian) {
    return ixdedorHydraulicsSWIGPINVOKE.cubicMetersPerRadianToCubicInchesPerRevolution(cubicMetersPerRadian);
  }

  public static double radiusToArea(double radius) {
    return ixdedorHydraulicsSWIGPINVOKE.radiusToArea(radius);
  }

  public static double diameterToArea(double diameter) {
    return ixdedorHydraulicsSWIGPINVOKE.diameterToArea(diameter);
  }

  /// <summary>
  /// The density goes to native code together with the handle that PowerLine.getCPtr returns for
  /// powerLine, so the setting is tied to that line rather than given as a single shared value.
  /// </summary>
  public static void setFluidDensity(PowerLine powerLine, double density) {
    ixdedorHydraulicsSWIGPINVOKE.setFluidDensity(PowerLine.getCPtr(powerLine), density);
  }

  /// <summary>
  /// The viscosity is passed per line in the same way as density, using the handle from getCPtr.
  /// </summary>
  public static void setFluidViscosity(PowerLine powerLine, double viscosity) {
    ixdedorHydraulicsSWIGPINVOKE.setFluidViscosity(PowerLine.getCPtr(powerLine), viscosity);
  }

  /// <summary>
  /// No PowerLine or other object is passed, so this sets a single native value that
  /// getTankPressure later reads back, rather than a per-line setting.
  /// </summary>
  public static void setTankPressure(double tankPressure) {
    ixdedorHydraulicsSWIGPINVOKE.setTankPressure(tankPressure);
  }

  public static double getTankPressure() {
    return ixdedorHydraulicsSWIGPINVOKE.getTankPressure();
  }

  /// <summary>
  /// Nothing is cached on the managed side, so each call asks native code again.
  /// </summary>
  public static bool checkHydraulicsLicense() {
    return ixdedorHydraulicsSWIGPINVOKE.checkHydraulicsLicense();
  }

  /// <summary>
  /// These four values are read from native getters when the type is initialized, so they are
  /// static readonly fields rather than compile-time constants and cannot be used as switch case
  /// labels.
  /// </summary>
  public static readonly int AGXHYDRAULICS_FLOWDIRECTION_NONE = ixdedorHydraulicsSWIGPINVOKE.AGXHYDRAULICS_FLOWDIRECTION_NONE_get();
  public static readonly int AGXHYDRAULICS_FLOWDIRECTION_FORWARD = ixdedorHydraulicsSWIGPINVOKE.AGXHYDRAULICS_FLOWDIRECTION_FORWARD_get();
  public static readonly int AGXHYDRAULICS_FLOWDIRECTION_BACKWARD = ixdedorHydraulicsSWIGPINVOKE.AGXHYDRAULICS_FLOWDIRECTION_BACKWARD_get();
  public static readonly int AGXHYDRAULICS_FLOWDIRECTION_BOTH = ixdedorHydraulicsSWIGPINVOKE.AGXHYDRAULICS_FLOWDIRECTION_BOTH_get();
}

}

/*
 * Defines constant strings for the powerwall, grouped by prefix into ViewRProcess names, one
 * ExternalProcess name, Request names and Data keys. Each value starts with Powerwall_, and no two
 * values in the class are equal. Because these are const fields, C# copies their values into any
 * referencing assembly at compile time, so changing a value means rebuilding those assemblies.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public static class PowerwallProcessNames
    {
		public const string ViewRProcess_SetPowerwallTransformProcessName = "Powerwall_ViewRProcess_SetPowerwallTransform";
		public const string ViewRProcess_ActivateControllerProcessName = "Powerwall_ViewRProcess_ActivatePowerwallController";
		public const string ViewRProcess_DeactivateControllerProcessName = "Powerwall_ViewRProcess_DeactivatePowerwallController";
		public const string ViewRProcess_StartPowerwallProcessName = "Powerwall_ViewRProcess_StartPowerwall";
		public const string ViewRProcess_StartPowerwallCalibrationProcessName = "Powerwall_ViewRProcess_StartPowerwallCalibration";
		public const string ViewRProcess_SavePowerwallSettingsProcessName = "Powerwall_ViewRProcess_SavePowerwallSettings";
		public const string ViewRProcess_LoadPowerwallSettingsProcessName = "Powerwall_ViewRProcess_LoadPowerwallSettings";
		public const string ViewRProcess_ActivatePowerwallMode = "Powerwall_ViewRProcess_ActivatePowerwallMode";
		public const string ViewRProcess_SetEyeDistance = "Powerwall_ViewRProcess_SetEyeDistance";
		public const string ViewRProcess_SetViewDistance = "Powerwall_ViewRProcess_SetViewDistance";
		public const string ViewRProcess_SetViewHeight = "Powerwall_ViewRProcess_SetViewHeight";
		
		public const string ExternalProcess_SettingsChanged = "Powerwall_ExternalProcess_SettingsChanged";

		/// <summary>
		/// Request values drop the Request segment except for Request_PowerwallMode. For example,
		/// Request_EyeDistance is Powerwall_EyeDistance while Data_EyeDistance is
		/// Powerwall_Data_EyeDistance, so compare against the constants rather than strings built
		/// from their names.
		/// </summary>
		public const string Request_PowerwallMode = "Powerwall_RequestMode";
		public const string Request_EyeDistance = "Powerwall_EyeDistance";
		public const string Request_ViewDistance = "Powerwall_ViewDistance";
		public const string Request_ViewHeight = "Powerwall_ViewHeight";
		public const string Request_CalibrationState = "Powerwall_CalibrationState";

		public const string Data_CameraPositionKey = "Powerwall_Data_CameraPosition";
        public const string Data_TargetPositionKey = "Powerwall_Data_TargetPosition";
        public const string Data_UpDirectionKey = "Powerwall_Data_UpDirection";
		public const string Data_EyeDistance = "Powerwall_Data_EyeDistance";
        
		/// <summary>
		/// The value ends in Height, not ViewHeight, although the constant is named ViewHeightKey.
		/// </summary>
		public const string Data_ViewHeightKey = "Powerwall_Data_Height";
        public const string Data_ModeKey = "Powerwall_Data_Mode";
        public const string Data_ViewDistance = "Powerwall_Data_ViewDistance";
    }
}

/*
 * Constant names for environment settings, each value prefixed with Environment_. Most settings,
 * from ambient occlusion to bloom, appear once in each of the ViewRProcess, ExternalProcess,
 * Request and Data groups. The strings are matched exactly, so both ends must share the value, not
 * the field name.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public static class EnvironmentProcessNames
    {
        public const string ViewRProcess_SetAmbientOcclusion = "Environment_ViewRProcess_SetAmbientOcclusion";
        public const string ViewRProcess_SetGrid = "Environment_ViewRProcess_SetGrid";
        public const string ViewRProcess_SetSun = "Environment_ViewRProcess_SetSun";
        public const string ViewRProcess_SetFreeRotation = "Environment_ViewRProcess_SetFreeRotation";
        public const string ViewRProcess_SetTeleportRange = "Environment_ViewRProcess_SetTeleportRange";
        /// <summary>
        /// The environment map has only ViewRProcess and ExternalProcess names, with no Request or
        /// Data name in this class.
        /// </summary>
        public const string ViewRProcess_ApplyEnvironmentMap = "Environment_ViewRProcess_ApplyEnvironmentMap";
        public const string ViewRProcess_SetBloom = "Environment_ViewRProcess_SetBloom";

        public const string ExternalProcess_AmbientOcclusionChanged = "Environment_ExternalProcess_AmbientOcclusionChanged";
        public const string ExternalProcess_GridChanged = "Environment_ExternalProcess_GridChanged";
        public const string ExternalProcess_SunChanged = "Environment_ExternalProcess_SunChanged";
        public const string ExternalProcess_FreeRotationChanged = "Environment_ExternalProcess_FreeRotationChanged";
        public const string ExternalProcess_TeleportRangeChanged = "Environment_ExternalProcess_TeleportRangeChanged";
        public const string ExternalProcess_EnvironmentMapApplied = "Environment_ExternalProcess_EnvironmentMapApplied";
        public const string ExternalProcess_BloomChanged = "Environment_ExternalProcess_BloomChanged";

        public const string Request_AmbientOcclusion = "Environment_Request_AmbientOcclusion";
        public const string Request_Grid = "Environment_Request_Grid";
        public const string Request_Sun = "Environment_Request_Sun";
        public const string Request_FreeRotation = "Environment_Request_FreeRotation";
        public const string Request_TeleportRange = "Environment_Request_TeleportRange";
        public const string Request_Bloom = "Environment_Request_Bloom";

        /// <summary>
        /// Peers match this key by its value, Environment_Data_AmbientOcclusion, not by the field
        /// name.
        /// </summary>
        public const string Data_AmbientOcclustion = "Environment_Data_AmbientOcclusion";
        public const string Data_Grid = "Environment_Data_Grid";
        public const string Data_Sun = "Environment_Data_Sun";
        public const string Data_FreeRotation = "Environment_Data_FreeRotation";
        /// <summary>
        /// Data_CurrentStartCamera is a Data key with no Request, ViewRProcess or ExternalProcess
        /// name in this class.
        /// </summary>
        public const string Data_CurrentStartCamera = "Environment_Data_CurrentStartCamera";

        /// <summary>
        /// The TeleportRange and Bloom keys are placed apart from the others but follow the same
        /// Environment_Data_ pattern.
        /// </summary>
        public const string Data_TeleportRange = "Environment_Data_TeleportRange";
        public const string Data_Bloom = "Environment_Data_Bloom";


    }
}

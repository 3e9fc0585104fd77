/*
 * Constant names for the disassembly feature, each value prefixed with Disassembly_, in four
 * groups: ViewRProcess names, ExternalProcess names, Request names and Data keys. Values are
 * matched as exact strings, so changing one breaks any peer that still sends or registers the old
 * value, while renaming a field leaves the string unchanged.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public static class DisassemblyProcessNames
    {
        public const string ViewRProcess_AddCurrentSelectionToDynamicParts = "Disassembly_ViewRProcess_AddCurrentSelectionToDynamicParts";
        public const string ViewRProcess_AddCurrentSelectionToStaticParts = "Disassembly_ViewRProcess_AddCurrentSelectionToStaticParts";
        public const string ViewRProcess_RemoveNodeFromDynamicParts = "Disassembly_ViewRProcess_RemoveNodeFromDynamicParts";
        public const string ViewRProcess_RemoveNodeFromStaticParts = "Disassembly_ViewRProcess_RemoveNodeFromStaticParts";
        /// <summary>
        /// The string value ends in _StartStop and is shorter than the field name, so code matching
        /// on the string must use the value.
        /// </summary>
        public const string ViewRProcess_StartStopDisassembly = "Disassembly_ViewRProcess_StartStop";
        public const string ViewRProcess_ToggleAntiGravity = "Disassembly_ViewRProcess_ToggleAntiGravity";

        public const string ViewRProcess_SetInertia = "Disassembly_ViewRProcess_SetInertia";

        /// <summary>
        /// The value ends in RefreshGravityStatus rather than the field's RefreshAntiGravity, so
        /// the field name does not tell you the string.
        /// </summary>
        public const string ExternalProcess_RefreshAntiGravity = "Disassembly_ExternalProcess_RefreshGravityStatus";
        public const string ExternalProcess_RefreshNodes = "Disassembly_ExternalProcess_RefreshNodes";
        public const string ExternalProcess_RefreshActiveStatus = "Disassembly_ExternalProcess_RefreshActiveStatus";

        public const string Request_DynamicNodes = "Disassembly_Request_DynamicNodes";
        public const string Request_StaticNodes = "Disassembly_Request_StaticNodes";
        public const string Request_DisassemblyModeActive = "Disassembly_Request_DisassemblyModeActive";
        public const string Request_AntiGravityActive = "Disassembly_Request_AntiGravityActive";

        public const string Request_DisassemblyLicenseStatus = "Disassembly_Request_DisassemblyLicenseStatus";

        public const string Request_Inertia = "Disassembly_Request_Inertia";

        public const string Data_DynamicNodes = "Disassembly_Data_DynamicNodes";
        public const string Data_StaticNodes = "Disassembly_Data_StaticNodes";
        public const string Data_DisassemblyModeActive = "Disassembly_Data_DisassemblyModeActive";
        public const string Data_AntiGravityActive = "Disassembly_Data_AntiGravityActive";

        /// <summary>
        /// Data_Id and Data_GravityActive have no matching Request or ViewRProcess names in this
        /// class.
        /// </summary>
        public const string Data_Id = "Disassembly_Data_Id";
        public const string Data_GravityActive = "Disassembly_Data_GravityActive";

        public const string Data_DisassemblyLicenseStatus = "Disassembly_Data_DisassemblyLicenseStatus";

        public const string Data_Inertia = "Disassembly_Data_Inertia";


    }

}

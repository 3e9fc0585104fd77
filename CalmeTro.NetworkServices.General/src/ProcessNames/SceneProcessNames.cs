/*
 * Constant names for changing scene nodes, each value prefixed with Scene_. This class has only
 * ViewRProcess names and Data keys, with no Request or ExternalProcess names.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class SceneProcessNames
    {
        public const string ViewRProcess_UpdateTransform = "Scene_ViewRProcess_UpdateTransform";
        public const string ViewRProcess_Translate = "Scene_ViewRProcess_Translate";
        public const string ViewRProcess_Rotate = "Scene_ViewRProcess_Rotate";
        public const string ViewRProcess_RemoveNode = "Scene_ViewRProcess_RemoveNode";
        public const string ViewRProcess_UpdateMetaInformation = "Scene_ViewRProcess_UpdateMetaInformation";
        public const string ViewRProcess_UpdateIsSelectable = "Scene_ViewRProcess_UpdateIsSelectable";
        public const string ViewRProcess_UpdateIsVisible = "Scene_ViewRProcess_UpdateIsVisible";

        /// <summary>
        /// The value ends in the singular Identifier, so lookups must use the value rather than the
        /// field name.
        /// </summary>
        public const string Data_Identifiers = "Scene_Data_Identifier";
        public const string Data_LocalPosition = "Scene_Data_LocalPosition";
        public const string Data_LocalRotation = "Scene_Data_LocalRotation";
        public const string Data_LocalScale = "Scene_Data_LocalScale";
        /// <summary>
        /// The DeltaPosition and DeltaRotation keys sit beside the local position, rotation and
        /// scale keys and use the same Scene_Data_ prefix.
        /// </summary>
        public const string Data_DeltaPosition = "Scene_Data_DeltaPosition";
        public const string Data_DeltaRotation = "Scene_Data_DeltaRotation";
        public const string Data_MetaInformation = "Scene_Data_MetaInformation";
        public const string Data_IsSelectable = "Scene_Data_IsSelectable";
        public const string Data_IsVisible = "Scene_Data_IsVisible";
    }
}

/*
 * Constant names for interaction settings, each value prefixed with Interaction_. Nine settings
 * each have one name in every group: ViewRProcess, ExternalProcess, Request and Data. They are
 * work mode, grab mode, feet and hand visualization, transformation snap, transform snap
 * increment, rotation snap, snap, and rotation snap increment. Every group lists them in the same
 * order, so a new setting is easiest to check when it is added at the same position in all four
 * groups. Values are matched as exact strings on both ends.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class InteractionProcessNames
    {
        /// <summary>
        /// ViewRProcess values follow the pattern Interaction_ViewRProcess_ plus the field name
        /// after its prefix.
        /// </summary>
        public const string ViewRProcess_SetWorkModeEnabled = "Interaction_ViewRProcess_SetWorkModeEnabled";
        public const string ViewRProcess_SetGrabModeEnabled = "Interaction_ViewRProcess_SetGrabModeEnabled";
        public const string ViewRProcess_SetFeetVisualizationEnabled = "Interaction_ViewRProcess_SetFeetVisualizationEnabled";
        public const string ViewRProcess_SetHandVisualizationEnabled = "Interaction_ViewRProcess_SetHandVisualizationEnabled";
        public const string ViewRProcess_SetTransformationSnapEnabled = "Interaction_ViewRProcess_SetTransformationSnapEnabled";
        /// <summary>
        /// TransformSnapIncrement uses Transform, while the enabled flag above it uses
        /// Transformation. The two spellings form separate names in every group.
        /// </summary>
        public const string ViewRProcess_SetTransformSnapIncrement = "Interaction_ViewRProcess_SetTransformSnapIncrement";
        public const string ViewRProcess_SetRotationSnapEnabled = "Interaction_ViewRProcess_SetRotationSnapEnabled";
        /// <summary>
        /// SnapEnabled is a separate setting from TransformationSnapEnabled and RotationSnapEnabled
        /// and has its own name in every group.
        /// </summary>
        public const string ViewRProcess_SetSnapEnabled = "Interaction_ViewRProcess_SetSnapEnabled";
        public const string ViewRProcess_SetRotationSnapIncrement = "Interaction_ViewRProcess_SetRotationSnapIncrement";

        /// <summary>
        /// ExternalProcess names add a Changed suffix to the setting name, for example
        /// Interaction_ExternalProcess_SnapEnabledChanged for the snap setting.
        /// </summary>
        public const string ExternalProcess_WorkModeEnabledChanged = "Interaction_ExternalProcess_WorkModeEnabledChanged";
        public const string ExternalProcess_GrabModeEnabledChanged = "Interaction_ExternalProcess_GrabModeEnabledChanged";
        public const string ExternalProcess_FeetVisualizationEnabledChanged = "Interaction_ExternalProcess_FeetVisualizationEnabledChanged";
        public const string ExternalProcess_HandVisualizationEnabledChanged = "Interaction_ExternalProcess_HandVisualizationEnabledChanged";
        public const string ExternalProcess_TransformationSnapEnabledChanged = "Interaction_ExternalProcess_TransformationSnapEnabledChanged";
        public const string ExternalProcess_TransformSnapIncrementChanged = "Interaction_ExternalProcess_TransformSnapIncrementChanged";
        public const string ExternalProcess_RotationSnapEnabledChanged = "Interaction_ExternalProcess_RotationSnapEnabledChanged";
        public const string ExternalProcess_SnapEnabledChanged = "Interaction_ExternalProcess_SnapEnabledChanged";
        public const string ExternalProcess_RotationSnapIncrementChanged = "Interaction_ExternalProcess_RotationSnapIncrementChanged";

        /// <summary>
        /// Request names pair one-to-one with the Data keys below, for example Request_SnapEnabled
        /// and Data_SnapEnabled.
        /// </summary>
        public const string Request_WorkModeEnabled = "Interaction_Request_WorkModeEnabled";
        public const string Request_GrabModeEnabled = "Interaction_Request_GrabModeEnabled";
        public const string Request_FeetVisualizationEnabled = "Interaction_Request_FeetVisualizationEnabled";
        public const string Request_HandVisualizationEnabled = "Interaction_Request_HandVisualizationEnabled";
        public const string Request_TransformationSnapEnabled = "Interaction_Request_TransformationSnapEnabled";
        public const string Request_TransformSnapIncrement = "Interaction_Request_TransformSnapIncrement";
        public const string Request_RotationSnapEnabled = "Interaction_Request_RotationSnapEnabled";
        public const string Request_SnapEnabled = "Interaction_Request_SnapEnabled";
        public const string Request_RotationSnapIncrement = "Interaction_Request_RotationSnapIncrement";

        /// <summary>
        /// Data keys are built as Interaction_Data_ plus the setting name, for example
        /// Interaction_Data_RotationSnapIncrement.
        /// </summary>
        public const string Data_WorkModeEnabled = "Interaction_Data_WorkModeEnabled";
        public const string Data_GrabModeEnabled = "Interaction_Data_GrabModeEnabled";
        public const string Data_FeetVisualizationEnabled = "Interaction_Data_FeetVisualizationEnabled";
        public const string Data_HandVisualizationEnabled = "Interaction_Data_HandVisualizationEnabled";
        public const string Data_TransformationSnapEnabled = "Interaction_Data_TransformationSnapEnabled";
        public const string Data_TransformSnapIncrement = "Interaction_Data_TransformSnapIncrement";
        public const string Data_RotationSnapEnabled = "Interaction_Data_RotationSnapEnabled";
        public const string Data_SnapEnabled = "Interaction_Data_SnapEnabled";
        public const string Data_RotationSnapIncrement = "Interaction_Data_RotationSnapIncrement";
    }
}

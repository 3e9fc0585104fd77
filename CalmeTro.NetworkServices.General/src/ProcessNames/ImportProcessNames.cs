/*
 * Constant names for import settings, each value prefixed with Import_. Import file path, load
 * file path, settings, scale and new-scene-required each have one ViewRProcess, one
 * ExternalProcess, one Request and one Data name. Import-active has all of these but a
 * ViewRProcess name. Values are compared as exact strings, so a change must be made on every side
 * that sends or registers it.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class ImportProcessNames
    {
        public const string ViewRProcess_SetImportFilePath = "Import_ViewRProcess_SetImportFilePath";
        public const string ViewRProcess_SetLoadFilePath = "Import_ViewRProcess_SetLoadFilePath";
        public const string ViewRProcess_SetSettings = "Import_ViewRProcess_SetSettings";
        public const string ViewRProcess_SetScale = "Import_ViewRProcess_SetScale";
        public const string ViewRProcess_SetNewSceneRequired = "Import_ViewRProcess_SetNewSceneRequired";

        public const string ExternalProcess_ImportFilePathChanged = "Import_ExternalProcess_ImportFilePathChanged";
        public const string ExternalProcess_LoadFilePathChanged = "Import_ExternalProcess_LoadFilePathChanged";
        public const string ExternalProcess_SettingsChanged = "Import_ExternalProcess_SettingsChanged";
        public const string ExternalProcess_ScaleChanged = "Import_ExternalProcess_ScaleChanged";
        public const string ExternalProcess_NewSceneRequiredChanged = "Import_ExternalProcess_NewSceneRequiredChanged";
        /// <summary>
        /// ImportActive has only ExternalProcess, Request and Data names, with no ViewRProcess
        /// counterpart among these constants.
        /// </summary>
        public const string ExternalProcess_ImportActiveChanged = "Import_ExternalProcess_ImportActiveChanged";

        public const string Request_ImportFilePath = "Import_Request_ImportFilePath";
        public const string Request_LoadFilePath = "Import_Request_LoadFilePath";
        public const string Request_Settings = "Import_Request_Settings";
        public const string Request_Scale = "Import_Request_Scale";
        public const string Request_NewSceneRequired = "Import_Request_NewSceneRequired";
        public const string Request_ImportActive = "Import_Request_ImportActive";

        public const string Data_ImportFilePath = "Import_Data_ImportFilePath";
        public const string Data_LoadFilePath = "Import_Data_LoadFilePath";
        public const string Data_Settings = "Import_Data_Settings";
        public const string Data_Scale = "Import_Data_Scale";
        public const string Data_NewSceneRequired = "Import_Data_NewSceneRequired";
        /// <summary>
        /// Each Data value matches its field name after the Import_ prefix.
        /// </summary>
        public const string Data_ImportActive = "Import_Data_ImportActive";

    }
}

/*
 * Constant names for documentation's file path and in-progress flag, with values prefixed by
 * Documentation_. The in-progress flag has ExternalProcess, Request and Data names, but no
 * ViewRProcess name.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class DocumentationProcessNames
    {
        public const string ViewRProcess_SetFilePath = "Documentation_ViewRProcess_SetFilePath";
        public const string ExternalProcess_FilePathChanged = "Documentation_ExternalProcess_FilePathChanged";

        public const string ExternalProcess_InProgressChanged = "Documentation_ExternalProcess_InProgressChanged";

        public const string Request_FilePath = "Documentation_Request_FilePath";
        public const string Request_InProgress = "Documentation_Request_InProgress";

        public const string Data_FilePath = "Documentation_Data_FilePath";
        public const string Data_InProgress = "Documentation_Data_InProgress";
    }
}

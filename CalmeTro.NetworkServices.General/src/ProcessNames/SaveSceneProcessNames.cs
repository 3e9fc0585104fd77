/*
 * Constant names for saving a scene: one ViewRProcess name, one request for the saving state, and
 * two Data keys.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class SaveSceneProcessNames
    {
        public const string ViewRProcess_SaveScene = "SaveScene_ViewRProcess_SaveScene";

        public const string Request_SavingProcessState = "SaveScene_Request_SavingProcessState";

        public const string Data_FilePath = "SaveScene_Data_FilePath";
        public const string Data_SavingProcessState = "SaveScene_Data_SavindProcessState";
    }
}

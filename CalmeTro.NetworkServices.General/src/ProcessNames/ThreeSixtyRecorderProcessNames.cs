/*
 * Defines the one ViewRProcess name for starting a ThreeSixtyRecorder recording, plus the Data
 * keys that go with it.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public static class ThreeSixtyRecorderProcessNames
    {
        public const string ViewRProcess_StartRecording = "ThreeSixtyRecorder_ViewRProcess_StartRecording";

        /// <summary>
        /// Unlike the other Data keys in this namespace, these values have no class prefix and
        /// equal their constant names.
        /// </summary>
        public const string Data_Filepath = "Data_Filepath";
        public const string Data_Height = "Data_Height";
        public const string Data_Width = "Data_Width";
        public const string Data_RecordFormat = "Data_RecordFormat";
        public const string Data_IsStereo = "Data_IsStereo";
        public const string Data_StartTime = "Data_StartTime";
        public const string Data_EndTime = "Data_EndTime";
    }
}

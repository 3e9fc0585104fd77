/*
 * Defines constant strings for scene transfer: four ViewRProcess names, one Request name and four
 * Data keys, each value prefixed SceneTransfer_.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
	public static class SceneTransferProcessNames
	{
		public const string ViewRProcess_OpenDataChannel = "SceneTransfer_ViewRProcess_OpenDataChannel"; 
		/// <summary>
		/// The value ends in SetMessages, while the constant is named SetMessageCount.
		/// </summary>
		public const string ViewRProcess_SetMessageCount = "SceneTransfer_ViewRProcess_SetMessages";
		public const string ViewRProcess_ProcessScene = "SceneTransfer_ViewRProcess_ProcessScene";
		public const string ViewRProcess_Progressbar = "SceneTransfer_ViewRProcess_Progressbar";

		public const string Request_CurrentState = "SceneTransfer_Request_CurrentState";

		/// <summary>
		/// Data keys keep the SceneTransfer_Data_ prefix, separate from the process and request
		/// values.
		/// </summary>
		public const string Data_MessageCount = "SceneTransfer_Data_MessageCount";
		public const string Data_DoImport = "SceneTransfer_Data_DoImport";
		public const string Data_Progress = "SceneTransfer_Data_Progress";
		public const string Data_CurrentState = "SceneTransfer_Data_CurrentState";
	}

	
}

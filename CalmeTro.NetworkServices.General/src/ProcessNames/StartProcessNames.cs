/*
 * Defines constant strings for start-level viewport, manipulator, cutplane, animation and camera
 * actions: twelve ViewRProcess names, one ExternalProcess name and three Request names. Activate
 * and Deactivate names come in pairs for the viewport, manipulator and cutplane, and each pair has
 * a matching Request_Is...Active name.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
	public static class StartProcessNames
	{
		public const string ViewRProcess_ActivateViewport = "Start_ViewRProcess_ActivateViewport";
		public const string ViewRProcess_DeactivateViewport = "Start_ViewRProcess_DeactivateViewport"; 
		public const string ViewRProcess_ActivateManipulator = "Start_ViewRProcess_ActivateManipulator";
		public const string ViewRProcess_DeactivateManipulator = "Start_ViewRProcess_DeactivateManipulator";
		public const string ViewRProcess_ActivateCutplane = "Start_ViewRProcess_ActivateCutplane";
		public const string ViewRProcess_DeactivateCutplane = "Start_ViewRProcess_DeactivateCutplane";
		public const string ViewRProcess_ResetScene = "Start_ViewRProcess_ResetScene";
		/// <summary>
		/// Play, pause and stop are three separate process names rather than one name carrying a
		/// state value.
		/// </summary>
		public const string ViewRProcess_PlayAnimations = "Start_ViewRProcess_PlayAnimations";
		public const string ViewRProcess_PauseAnimations = "Start_ViewRProcess_PauseAnimations";
		public const string ViewRProcess_StopAnimations = "Start_ViewRProcess_StopAnimations";
		public const string ViewRProcess_ResetCamera = "Start_ViewRProcess_ResetCamera";
		public const string ViewRProcess_FitViewport = "Start_ViewRProcess_FitViewport";

		public const string ExternalProcess_StateChanged = "Powerwall_ExternalProcess_StateChanged";

		/// <summary>
		/// Request values carry Start_Request_, matching the constant names.
		/// </summary>
		public const string Request_IsViewportActive = "Start_Request_IsViewportActive";
		public const string Request_IsManipulatorActive = "Start_Request_IsManipulatorActive";
		public const string Request_IsCutplaneActive = "Start_Request_IsCutplaneActive";
	}
}

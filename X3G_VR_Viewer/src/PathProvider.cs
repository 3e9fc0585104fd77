/*
 * Supplies the plugin directory and a per-user data directory at a fixed two-level path under the
 * user's profile, and creates named subfolders of the latter on demand.
 */
using System;
using System.IO;
using Zenject;

namespace X3G_VR_Viewer
{
	public class PathProvider : IPathProvider
	{
		private readonly string m_PluginPath;
		public string PluginPath => m_PluginPath;
		public string UserPath { get; private set; }

		public PathProvider([Inject(Id = "PluginPath")] string pluginPath)
		{
			m_PluginPath = pluginPath;

			var userPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
			UserPath = Path.Combine(userPath, "PeltaVo", "VR-Viewer");
		}

		public string GetSubUserPath(string folderName)
		{
			var subUserPath = Path.Combine(UserPath, folderName);
			// Creates the folder on first request, so callers can write into the returned path
			// straight away.
			if (!Directory.Exists(subUserPath))
				Directory.CreateDirectory(subUserPath);

			return subUserPath;
		}
	}
}

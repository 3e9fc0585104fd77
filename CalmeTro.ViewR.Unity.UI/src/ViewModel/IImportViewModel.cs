/*
 * View model for import settings: import and load file paths, a settings array, a scale, and flags
 * for a required new scene and an active import. Each of these six properties has its own change
 * event.
 */
using System;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IImportViewModel
	{
		event EventHandler ImportFilePathChanged;
		event EventHandler LoadFilePathChanged;
		event EventHandler SettingsChanged;
		event EventHandler ScaleChanged;
		event EventHandler NewSceneRequiredChanged;
		event EventHandler ImportActiveChanged;

		string ImportFilePath { get; set; }
		string LoadFilePath { get; set; }
		bool IsNewSceneRequired { get; set; }
		string[] Settings { get; set; }
		bool ImportActive { get; set; }

		float Scale { get; set; }
	}
}

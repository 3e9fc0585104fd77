/*
 * View model for interaction settings: work and grab modes, feet and hand visualization, and
 * snapping. Snapping has an overall switch plus separate translation and rotation switches and
 * increments. Each of the nine properties has a matching change event, named after the property
 * without its Is prefix.
 */
using System;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IInteractionViewModel
	{
		event EventHandler WorkModeEnabledChanged;
		event EventHandler GrabModeEnabledChanged;

		event EventHandler FeetVisualizationEnabledChanged;
		event EventHandler HandVisualizationEnabledChanged;

		event EventHandler TransformationSnapEnabledChanged;
		/// <summary>
		/// The translation increment uses "Transform" in its name, while its switch uses
		/// "Transformation".
		/// </summary>
		event EventHandler TransformSnapIncrementChanged;

		event EventHandler RotationSnapEnabledChanged;
		event EventHandler SnapEnabledChanged;
		event EventHandler RotationSnapIncrementChanged;


		bool IsFeetVisualizationEnabled { get; set; }
		bool IsHandVisualizationEnabled { get; set; }
		bool IsWorkModeEnabled { get; set; }
		bool IsGrabModeEnabled { get; set; }

		bool IsRotationSnapEnabled { get; set; }
		bool IsTransformationSnapEnabled { get; set; }
		bool IsSnapEnabled { get; set; }

		float RotationSnapIncrement { get; set; }
		float TransformSnapIncrement { get; set; }
	}
}

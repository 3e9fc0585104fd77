/*
 * Main view model set up from core data. It offers cut-plane, grab-mode and work-mode
 * notifications, the latter two carrying a bool argument. It also has commands to toggle the
 * independent viewport and cut plane, plus progress bar state.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.Common;
using System;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IMainViewModel
	{
		event EventHandler CutplaneStatusChanged;
		event EventHandler<bool> GrabModeStatusChanged;
		event EventHandler<bool> WorkModeStatusChanged;

		ICommand ToggleIndependentViewportCommand { get; }

		ICommand ToggleCutplaneCommand { get; }

		bool IsProgressbarActive { get; set; }
		float ProgressbarValue { get; set; }

		void Initialize(CoreData coreData);
	}
}

/*
 * View model for a documentation file path and a progress flag, each with a change event.
 */
using System;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IDocumentationViewModel
	{
		string FilePath { get; set; }
		bool InProgress { get; set; }

		event EventHandler FilePathChanged;
		event EventHandler InProgressChanged;
	}
}

/*
 * View model holding a license date as text, with an event for changes.
 */
using System;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IAboutViewModel
	{
		event EventHandler LicenseDateChanged;

		string LicenseDate { get; set; }
	}
}

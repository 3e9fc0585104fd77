/*
 * Saving view model with a write-only file path and a read-only progress flag.
 */
namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface ISaveViewModel
	{
		string FilePath { set; }
		bool InProgress { get; }
	}
}

/*
 * Loads the import file window on request.
 */
namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IViewLoader
	{
		void LoadImportFileWindow();
	}
}

/*
 * View side of the manipulator: bound to a presenter, opened, closed, and refreshed from it.
 */
namespace CalmeTro.ViewR.Unity.UI.Manipulator
{
	public interface IManipulatorView
	{
		void Init(ManipulatorPresenter manipulatorPresenter);
		void Open();
		void Close();

		void UpdateFromPresenter();
	}
}

/*
 * Contract for hand visuals, with setup, hide and show operations.
 */
namespace CalmeTro.ViewR.Unity.UI.User
{
	public interface ILeapMotionHands
	{
		void Setup();
		void Hide();
		void Show();
	}
}

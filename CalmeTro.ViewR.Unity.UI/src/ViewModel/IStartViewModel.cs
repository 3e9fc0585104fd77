/*
 * Start view model holding active flags for the viewport, manipulator and cut plane, plus scene,
 * animation and camera actions.
 */
namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IStartViewModel
	{

		bool ViewportActive { get; set; }

		bool ManipulatorActive { get; set; }

		bool CutPlaneActive { get; set; }

		void ResetScene();

		void PlayAnimations();

		void PauseAnimations();

		void StopAnimations();

		void ResetCamera();

		void FitViewport ();
	}
}

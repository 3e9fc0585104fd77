/*
 * Registers the drawing model and view model in the Zenject container, each as one shared
 * instance.
 */
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.ViewModel;
using Zenject;

namespace CalmeTro.ViewR.Review
{
	/// <summary>
	/// Binding of DrawingModel and DrawingViewModel
	/// </summary>
	public class DrawingInstaller : MonoInstaller
	{
		/// <inheritdoc />
		public override void InstallBindings()
		{
			Container.Bind<IDrawingModel>().To<DrawingModel>().AsSingle();
			Container.BindInterfacesTo<DrawingViewModel>().AsSingle();
		}
	}
}

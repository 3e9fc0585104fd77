/*
 * Contract for gizmo parts that are passed their gizmo both when initialized and when updated.
 */
namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
	public interface IGizmoComponent
	{
		void InitalizeComponent(IGizmo gizmo);
		void UpdateComponents(IGizmo gizmo);
	}
}

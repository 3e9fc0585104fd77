/*
 * Contract for a user-bound manipulation gizmo. It exposes its Unity transform, the controller
 * that handles its transformations, the transformables it acts on, and a position provider with a
 * relative position. Drag start and drag end arrive as separate calls.
 */
using UnityEngine;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.User;
using System.Collections.ObjectModel;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Transform = UnityEngine.Transform;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
	public interface IGizmo : IUserRef
	{
		ICommand ChangePositionProviderCommand { get; }

		void DraggingIsFinished();
		void DraggingStarted();

		void RelocateGizmo(Vector3 translation);

		/// <summary>
		/// The lower-case name matches Unity's Component.transform, so a MonoBehaviour can
		/// implement this member with the property it inherits.
		/// </summary>
		Transform transform { get; }

		float MaxValidRayLength { get; }

		IGizmoTransformationController TransformationController { get; }

		ObservableCollection<ITransformable> CurrentTransformables { get; set; }
		IGizmoTransformable GizmoTransformable { get; set; }
		IPositionProvider PositionProvider { get; set; }
		Vector3 RelativePosition { get; set; }
	}
}

/*
 * Contract for applying gizmo motion to objects. It is initialized with a gizmo and records start
 * values. It exposes the delta translation and Euler delta rotation about a rotation center, and
 * raises TransformationChanged.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
	public interface IGizmoTransformationController
	{
		event EventHandler TransformationChanged;

		void Initialize(IGizmo gizmo);
		Vector3 RotationCenter { get; set; }
		Vector3 CurrentDeltaTranslation { get; }
		Vector3 CurrentEulerDeltaRotation { get; }

		void SetStartValues();

		void ApplyTransformationChanges();
		void TranslateGizmo(Vector3 wsTranslationVec);
		void TranslateObjectsBackInWs();
		void RotateObjectsBackInWs();
		void RotateGizmo(Quaternion quaternion);
	}
}

/*
 * Contract for deciding whether an object is supported and building gizmo buttons for it.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
	internal interface IGizmoButtonCreator
	{
		bool CanHandle(object pObject);
		List<GizmoButton> GetButtons(object pObject, IGizmo gizmo);
	}
}

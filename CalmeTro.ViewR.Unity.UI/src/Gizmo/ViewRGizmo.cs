/*
 * Gizmo built on GizmoBase that also implements IGizmo and IUserRef; its one own member explicitly
 * maps IGizmo.transform to the inherited Unity transform.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Transformation.Commands;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.UI.Gizmo.Components;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    /// <inheritdoc cref="GizmoBase"/>
    public class ViewRGizmo : GizmoBase, IGizmo, IUserRef
    {
        #region C#/Unity

        Transform IGizmo.transform => transform;

        #endregion
    }

}

using CalmeTro.ViewR.Common.User;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    /// <summary>
    /// Places a user's gizmo: a copy of the gizmo prefab from Resources, injected by the scene's
    /// container, working for that user.
    /// </summary>
    public interface IGizmoPrefabInstantiator
    {
        IGizmo Instantiate(IUser user);
    }

    /// <inheritdoc />
    public class GizmoPrefabInstantiator : IGizmoPrefabInstantiator
    {
        private readonly string m_PrefabPath;
        private readonly IInstantiator m_Instantiator;

        public GizmoPrefabInstantiator(string prefabPath, IInstantiator instantiator)
        {
            m_PrefabPath = prefabPath;
            m_Instantiator = instantiator;
        }

        public IGizmo Instantiate(IUser user)
        {
            var gizmo = m_Instantiator.InstantiatePrefab(Resources.Load<GameObject>(m_PrefabPath)).GetComponent<GizmoBase>();
            gizmo.User = user;
            return gizmo;
        }
    }
}

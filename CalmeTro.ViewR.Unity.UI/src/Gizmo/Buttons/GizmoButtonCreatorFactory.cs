using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    /// <summary>
    /// Shared static registry: the first registered creator whose CanHandle accepts the object
    /// wins, so registration order sets priority.
    /// </summary>
    internal static class GizmoButtonCreatorFactory
    {
        private static List<IGizmoButtonCreator> m_ButtonCreators = new List<IGizmoButtonCreator>();

        public static void AddButtonCreator(IGizmoButtonCreator buttonCreator)
        {
            // Duplicates are not filtered; a second registration of the same creator is just
            // checked again. Creators destroyed with their scene go, so a scene loaded again gets
            // its own creator's buttons.
            m_ButtonCreators.RemoveAll(creator => creator is UnityEngine.Object unityObject && unityObject == null);
            m_ButtonCreators.Add(buttonCreator);
        }

        public static IGizmoButtonCreator GetButtonCreator(object pObject)
        {
            foreach (var buttonCreator in m_ButtonCreators)
            {
                if (buttonCreator.CanHandle(pObject))
                {
                    return buttonCreator;
                }
            }

            // Null when no creator handles the object, and callers must check for it.
            return null;
        }
    }
}

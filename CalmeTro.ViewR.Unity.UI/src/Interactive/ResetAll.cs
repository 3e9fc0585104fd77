using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class ResetAll : MonoBehaviour
    {
        /// <summary>
        /// Static, so the static Reset entry can reach it; the last injected instance wins.
        /// </summary>
        private static ISceneViewModel m_SceneViewModel;

        /// <summary>
        /// Injects the bootstrapping code of this Zenject-managed class. This code is executed before the actual object gets added to the scene.
        /// </summary>
        /// <param name="sceneViewModel">View model of the currently active scene.</param>
        [Zenject.Inject]
        public void Initialize(ISceneViewModel sceneViewModel)
        {
            m_SceneViewModel = sceneViewModel;
        }

        /// <summary>
        /// Resets this scene. 
        /// </summary>
        [UIEntry("Controller/Default Mode/Reset All", "Reset All", IconPath = "Sprites/UI/ResetAll", Order = 105)]
        [UIEntry("Controller/Grab Mode/Reset All", "Reset All", IconPath = "Sprites/UI/ResetAll", Order = 105)]
        public static void Reset()
        {
            // Throws if no instance has been injected yet, since the field is still null.
            m_SceneViewModel.ResetScene();

            CommandManager.ClearUndoHistory();
        }
    }
}

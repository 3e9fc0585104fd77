/*
 * Holds the single active scene, starting with a new empty Scene, and replaces it on LoadScene or
 * CreateNewScene.
 */
using System;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public class Application : IApplication
    {
        private IScene m_ActiveScene;
        public event EventHandler<EventArgs> ActiveSceneChanged;

        #region Constructors

        public Application()
        {
            m_ActiveScene = new Scene();
        }

        #endregion Constructors

        #region Methods

        public IScene GetActiveScene()
        {
            return m_ActiveScene;
        }

        public void LoadScene(IScene sceneToLoad)
        {
            ChangeActiveSceneTo(sceneToLoad);
        }

        public void CreateNewScene()
        {
            m_ActiveScene = new Scene();
            OnSceneChanged();
        }

        /// <summary>
        /// Stores before raising ActiveSceneChanged, so handlers calling GetActiveScene already see
        /// the new scene; the event carries only EventArgs.Empty, not the scene.
        /// </summary>
        private void ChangeActiveSceneTo(IScene scene)
        {
            m_ActiveScene = scene;
            OnSceneChanged();
        }

        private void OnSceneChanged()
        {
            ActiveSceneChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion Methods
    }
}

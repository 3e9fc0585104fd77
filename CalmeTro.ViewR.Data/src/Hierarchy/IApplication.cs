/*
 * Contract for owning one active scene, swapping it and announcing each swap.
 */
using System;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public interface IApplication
    {
        event EventHandler<EventArgs> ActiveSceneChanged;

        IScene GetActiveScene();

        void LoadScene(IScene sceneToLoad);

        void CreateNewScene();
    }
}

/*
 * Gives header UI a handler that quits the running application.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
    public class HeaderControls : MonoBehaviour
    {
        public void CloseApplication()
        {
            Application.Quit();
        }
    }
}

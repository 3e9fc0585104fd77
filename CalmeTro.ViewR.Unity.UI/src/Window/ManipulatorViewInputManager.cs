/*
 * Raises ManipulatorViewKeyPressed once for each T press made while left Control is held; the
 * check runs every frame, and right Control does not count.
 */
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.UI.Window
{
    public class ManipulatorViewInputManager : MonoBehaviour
    {
        public UnityEvent ManipulatorViewKeyPressed;

        private void Update()
        { 
            if (Input.GetKeyDown(KeyCode.T) && Input.GetKey(KeyCode.LeftControl))
            {
                ManipulatorViewKeyPressed?.Invoke();
            }
        }
    }
}

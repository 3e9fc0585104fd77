/*
 * Each frame moves the name tag to its pivot's position and turns it to face the lookAt transform.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class DisplayNamePositionScript : MonoBehaviour
    {
        public GameObject pivot;
        public Transform lookAt;

        public void Update()
        {
            transform.position = pivot.transform.position;
            transform.LookAt(lookAt);
        }
    }
}

/*
 * Each frame shows the hand object when enableHand is set, and otherwise shows the controller and
 * ray objects instead.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class EnableHandScript : MonoBehaviour
    {
        public bool enableHand;
        public GameObject hand;
        public GameObject controller;
        public GameObject ray;

        private void Update()
        {
            hand.SetActive(enableHand);
            controller.SetActive(!enableHand);
            ray.SetActive(!enableHand);
        }
    }
}

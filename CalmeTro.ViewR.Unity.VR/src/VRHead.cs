/*
 * Declares an empty MonoBehaviour with no members of its own.
 */
using UnityEngine;
namespace CalmeTro.ViewR.Unity.VR
{
    public class VRHead : MonoBehaviour
    {

    }
}

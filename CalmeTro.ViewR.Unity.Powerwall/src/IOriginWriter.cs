/*
 * Declares one method, SetOrigin, which takes a Unity Transform.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public interface IOriginWriter
    {
        void SetOrigin(Transform transform);
    }
}

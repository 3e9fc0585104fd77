using CalmeTro.ViewR.Unity.Common;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    public interface IViewRUser
    {
        /// <summary>
        /// should reset the transform of this ViewRUser to defaults, otherwise there will be issues with other systems.
        /// </summary>
        void ResetTransform();
        void Initialize();
    }
}

using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// A local user in the scene: the component on the user's root object, with the head object
    /// (camera), the selector and the settings. Position and Rotation are the head's (the root's
    /// without a head).
    /// </summary>
    public abstract class AbstractUser : MonoBehaviour, IUser
    {
        public GameObject UserHead { get; set; }
        public ISelector Selector { get; set; }
        public IUserData UserData { get; set; }
        public DefaultLocomotionState DefaultState { get; set; }

        public string Username => UserData?.Username;
        public Vector3 Position => HeadTransform.position.ToViewRVector3();
        public Quaternion Rotation => HeadTransform.rotation.ToViewRQuaternion();

        object IUser.UserHead => UserHead;

        private Transform HeadTransform => UserHead != null ? UserHead.transform : transform;
    }
}

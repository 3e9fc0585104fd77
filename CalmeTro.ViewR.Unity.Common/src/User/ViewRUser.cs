using CalmeTro.ViewR.Common.Selection;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// One of the three local users (HMD, viewport, powerwall), made by the ViewRUserFactory.
    /// Initialize takes the pose the user has then as its default and makes it the owner of its
    /// selector.
    /// </summary>
    public class ViewRUser : AbstractUser, IViewRUser
    {
        private Vector3 m_DefaultLocalPosition;
        private Quaternion m_DefaultLocalRotation = Quaternion.identity;
        private Vector3 m_DefaultLocalScale = Vector3.one;

        public CutplaneSettings CutplaneSettings { get; set; }

        public void Initialize()
        {
            m_DefaultLocalPosition = transform.localPosition;
            m_DefaultLocalRotation = transform.localRotation;
            m_DefaultLocalScale = transform.localScale;

            if (Selector is Selector selector)
                selector.User = this;
        }

        public void ResetTransform()
        {
            transform.localPosition = m_DefaultLocalPosition;
            transform.localRotation = m_DefaultLocalRotation;
            transform.localScale = m_DefaultLocalScale;
        }
    }
}

/*
 * Shows a shoes model under the user that trails the head's horizontal position and heading. Start
 * finds ViewRUser on the same GameObject, creates the shoes from the "shoes" bundle and loads
 * UserConfig from the "config" bundle. FeetEnabled switches the shoes on or off and is applied
 * again on every DataChanged. Update eases the shoes each frame toward the point under the head at
 * rig height. It needs the prefab to have loaded and m_CameraRig to be assigned.
 */
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using UnityEngine;
using UnityEngine.Serialization;

namespace CalmeTro.ViewR.Unity.UI.User
{
    public class UserFeetControl : MonoBehaviour, IUserFeetControl
    {
        private GameObject m_Shoes;
        public GameObject Shoes => m_Shoes;
        private readonly string m_ShoesStr = "DefaultShoes";

        private ViewRUser m_ViewRUser;
        private GameObject m_UserHead;

        private UserConfig m_config;

        [SerializeField]
        [FormerlySerializedAs("m_lerpSpeed")]
        public float m_LerpSpeed = 0.3f;

        public GameObject m_CameraRig;
        /// <summary>
        /// Evaluated at the distance clamped to 0..1, this curve scales the per-frame easing.
        /// </summary>
        public AnimationCurve m_animationCurve;

        void Start()
        {
            m_ViewRUser = gameObject.GetComponent<ViewRUser>();
            m_UserHead = (GameObject)(object)m_ViewRUser.UserHead;

            InstantiateShoes();
            LoadUserConfig();
        }

        void InstantiateShoes()
        {
            var bundle = AssetBundleProvider.GetAssetBundle("shoes");

            var shoesPrefab = bundle.LoadAsset<GameObject>(m_ShoesStr);

            if (shoesPrefab == null)
                return;

            // The shoes are parented to this transform keeping their world pose, then reset to its
            // origin and orientation.
            m_Shoes = Instantiate(shoesPrefab, transform, true);

            m_Shoes.transform.localPosition = Vector3.zero;
            m_Shoes.transform.localRotation = Quaternion.identity;
        }

        void LoadUserConfig()
        {
            var _container = AssetBundleProvider.GetAssetBundle("config");

            m_config = _container.LoadAsset<UserConfig>(UserConfig.UserConfigName);

            if (m_config == null)
                return;

            // Unsubscribed again in OnDestroy.
            m_config.DataChanged += Config_DataChanged;

            m_Shoes.SetActive(m_config.FeetEnabled);
        }

        private void Config_DataChanged(string obj)
        {
            // Any config property change applies FeetEnabled again, whichever property changed.
            m_Shoes.SetActive(m_config.FeetEnabled);
        }

        private void OnDestroy()
        {
            if (m_config != null)
                m_config.DataChanged -= Config_DataChanged;
        }

        private void Update()
        {
            var targetPos = m_UserHead.transform.position;
            // The target takes the head's horizontal position and the rig's height.
            targetPos.y = m_CameraRig.transform.position.y;

            float distance = Vector3.Distance(targetPos, m_Shoes.transform.position);
            // Example: deltaTime 0.02, speed 0.3 and curve value 1 give 0.006, so the shoes cover
            // 0.6% of the remaining gap that frame. Rotation eases 2.5 times faster.
            float lerpFactor = Time.deltaTime * m_LerpSpeed * m_animationCurve.Evaluate(Mathf.Clamp(distance, 0, 1f));

            m_Shoes.transform.position = Vector3.Lerp(m_Shoes.transform.position, targetPos, lerpFactor);

            // Only the head's yaw is followed, so the shoes stay level.
            var targetRot = Quaternion.Euler(0, m_UserHead.transform.eulerAngles.y, 0);
            m_Shoes.transform.rotation = Quaternion.Lerp(m_Shoes.transform.rotation, targetRot, lerpFactor * 2.5f);
        }
    }
}

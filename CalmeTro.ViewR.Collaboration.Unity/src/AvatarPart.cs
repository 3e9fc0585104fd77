/*
 * Holds one avatar's body-part and name-tag objects and writes display names into both name tags.
 * Setting DisplayName resolves the two text components from the first child of each name tag
 * whenever either is missing. If either cannot be found, it logs an error and returns. OnEnable
 * caches each tag's DisplayNamePositionScript, so SetLookAtViewport and SetLookAtHmd depend on
 * OnEnable having run first.
 */
using UnityEngine;
using CalmeTro.Logger;
using CalmeTro.ViewR.Unity.View;


namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class AvatarPart : MonoBehaviour, IAvatarPart
    {
        /// <summary>
        /// The public fields and the IAvatarPart properties below read and write the same storage.
        /// </summary>
        public GameObject handLeft;
        public GameObject handRight;
        public GameObject head;
        public GameObject feet;
        public GameObject nameTagViewport;
        public GameObject nameTagHmd;

        public GameObject HandLeft
        {
            get => handLeft;
            set => handLeft = value;
        }

        public GameObject HandRight
        {
            get => handRight;
            set => handRight = value;
        }

        public GameObject Head
        {
            get => head;
            set => head = value;
        }

        public GameObject Feet
        {
            get => feet;
            set => feet = value;
        }

        public GameObject NameTagViewport
        {
            get => nameTagViewport;
            set => nameTagViewport = value;
        }

        public GameObject NameTagHmd
        {
            get => nameTagHmd;
            set => nameTagHmd = value;
        }

        private string m_DisplayName;
        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set 
            {
                m_DisplayName = value;
                // If either text reference is null, both are resolved again. On failure the name
                // is still stored in m_DisplayName but not shown.
                if (TextMeshProTextViewport == null || TextMeshProTextHmd == null)
                {
                    if (!GetTextMeshPro())
                    {
                        SmartLog.Error("Cannot set name tags.");
                        return;
                    }
                }

                TextMeshProTextViewport.Text = value;
                TextMeshProTextHmd.Text = value;
            }
        }

        /// <summary>
        /// AvatarUpdater compares this with the count in each incoming avatar payload. A mismatch
        /// triggers a container request. The count is overwritten when the container arrives.
        /// </summary>
        public int AvatarChangedCount { get; set; }

        private DisplayNamePositionScript m_DisplayNamePositionScriptViewport;
        private DisplayNamePositionScript m_DisplayNamePositionScriptHmd;

        public ITextMeshProText TextMeshProTextViewport { get; set; }
        public ITextMeshProText TextMeshProTextHmd { get; set; }

        /// <summary>
        /// nameTagViewport and nameTagHmd must be assigned before the component is enabled, because
        /// GetComponent is called on both without a null check.
        /// </summary>
        public void OnEnable()
        {
            m_DisplayNamePositionScriptViewport = nameTagViewport.GetComponent<DisplayNamePositionScript>();
            m_DisplayNamePositionScriptHmd = nameTagHmd.GetComponent<DisplayNamePositionScript>();
        }

        /// <summary>
        /// Uses the script cached in OnEnable. Before OnEnable runs, the cached reference is null.
        /// </summary>
        public void SetLookAtViewport(Transform lookAt)
        {
            m_DisplayNamePositionScriptViewport.lookAt = lookAt;
        }

        public void SetLookAtHmd(Transform lookAt)
        {
            m_DisplayNamePositionScriptHmd.lookAt = lookAt;
        }

        /// <summary>
        /// Expects the text component on child 0 of each tag. If a tag object is missing or has no
        /// children, the exception is caught and reported as false.
        /// </summary>
        private bool GetTextMeshPro()
        {
            try
            {
                TextMeshProTextViewport = nameTagViewport.transform.GetChild(0).GetComponent<ITextMeshProText>();
                TextMeshProTextHmd = nameTagHmd.transform.GetChild(0).GetComponent<ITextMeshProText>();

                return TextMeshProTextViewport != null && TextMeshProTextHmd != null;
            } 
            catch
            {
                return false;
            }
        }
        
    }
}

/*
 * ScriptableObject asset storing whether the external UI is active, defaulting to true. The
 * create-asset menu entry lets the editor create it.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    [CreateAssetMenu(menuName = "CalmeTro/Settings/ViewModelConfig", fileName = "ViewModelConfig")]
    public class ViewModelConfig : ScriptableObject 
    {
        public bool ExternalUIActive
        {
            get { return m_externalUIActive; }
            set { m_externalUIActive = value; }
        }

        [SerializeField]
        private bool m_externalUIActive = true; 
    }
}

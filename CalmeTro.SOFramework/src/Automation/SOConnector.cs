/*
 * Base for components that push a referenced SOObject asset's value onto their GameObject. Awake
 * calls Execute once when m_executeOnStartup is set; later updates need an explicit Execute call.
 */
using UnityEngine;
using UnityEngine.UI;
using CalmeTro.SOFramework;

namespace CalmeTro.SOFramework.Automation
{
    public abstract class SOConnector<TObject, TType> : MonoBehaviour where TObject : SOObject<TType>
    {
        [SerializeField] bool m_executeOnStartup = true;
        [SerializeField] TObject m_object = default(TObject);
        public TObject SOObject { get { return m_object; } }
        private void Awake()
        {
            if (m_executeOnStartup)
            {
                Execute();
            }
        }
        public abstract void Execute();
    }
}

using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.SOFramework.Events
{
    /// <summary>
    /// Any one-argument event asset, whatever its argument type, so assets can be listed together
    /// and listened to without their argument.
    /// </summary>
    public abstract class SOEvent : ScriptableObject
    {
        public abstract void RegisterListener(IEventListener listener);
        public abstract void UnregisterListener(IEventListener listener);
    }

    /// <summary>
    /// Component that runs Response whenever its event asset is raised, while it is enabled.
    /// </summary>
    public abstract class SOEventListener<TEvent> : MonoBehaviour, IEventListener where TEvent : SOEvent
    {
        [SerializeField] private TEvent m_Event = null;
        public UnityEvent Response = new UnityEvent();

        private void OnEnable()
        {
            if (m_Event != null)
                m_Event.RegisterListener(this);
        }

        private void OnDisable()
        {
            if (m_Event != null)
                m_Event.UnregisterListener(this);
        }

        public void OnEventRaised()
        {
            Response?.Invoke();
        }
    }
}

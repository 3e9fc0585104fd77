using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Playables;

namespace CalmeTro.ViewR.Unity.SDK
{

    /// <summary>
    /// One scene state with optional enter and exit timelines. Update waits for a pending timeline
    /// to finish before raising its deferred event.
    /// </summary>
    public class ViewRState : MonoBehaviour
    {

        // Called when the entering state transition is successfully requested, e.g. the entering state transition animation start playing
        public UnityEvent StateEntered = new UnityEvent();

        // Called when the exiting state transition is successfully requested, e.g. the exiting state transition animation start playing
        public UnityEvent StateExited = new UnityEvent();

        // The timeline to play when the entering transition is requested
        public PlayableDirector EnterDirector;

        // The timeline to play when the exiting transition is requested
        public PlayableDirector ExitDirector;
        private PlayableDirector m_DirectorToFinish;
        private UnityEvent m_EventToTrigger;

        // Function to call if the state transition to entering is requested
        public virtual void EnterState()
        {
            SetState(EnterDirector, StateEntered, true);
        }

        public virtual void Update()
        {
            if (m_DirectorToFinish == null)
                return;
            // A director counts as running only while it is playing and short of its end. A paused
            // director counts as finished.
            if (m_DirectorToFinish.state == PlayState.Playing &&
                m_DirectorToFinish.time < m_DirectorToFinish.duration)
                return;

            m_DirectorToFinish = null;
            // The field is cleared before invoking, so a listener that starts a new transition
            // does not have its event overwritten.
            var eventToTrigger = m_EventToTrigger;
            m_EventToTrigger = null;
            eventToTrigger?.Invoke();
        }

        // Function to call if the state transition to exiting is requested
        public virtual void ExitState()
        {
            SetState(ExitDirector, StateExited);
        }

        private void SetState(PlayableDirector director, UnityEvent unityEvent, bool invokeImmediately = false)
        {
            // A transition still in progress is jumped to its last frame, so its end pose is
            // applied before the new one starts.
            if (m_DirectorToFinish != null)
            {
                m_DirectorToFinish.Stop();
                m_DirectorToFinish.time = m_DirectorToFinish.duration;
                m_DirectorToFinish.Evaluate();
            }

            if (director != null)
            {
                director.time = 0;
                director.Evaluate();
                director.Play();
                m_DirectorToFinish = director;
                // Entering raises its event at the start, while exiting defers the event until the
                // exit timeline ends.
                if (invokeImmediately)
                    unityEvent?.Invoke();
                else
                    m_EventToTrigger = unityEvent;
            }
            else
            {
                // Without a timeline the event fires at once.
                unityEvent?.Invoke();
            }
        }
    }
}

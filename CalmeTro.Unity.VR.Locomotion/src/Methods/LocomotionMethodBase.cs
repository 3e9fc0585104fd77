/*
 * Provides the shared plumbing for locomotion states. It holds the frame, head and controller-root
 * transforms that a subclass reads while it moves the frame, and it leaves the enter, update, exit
 * and dispose logic abstract. Initalize must run before a subclass touches those transforms, since
 * HoverState reads ControllerRoot on enter. It also sets Initialized, which LocomotionChangeAction
 * checks before a transition can fire.
 */
using CalmeTro.StateMachine;
using CalmeTro.Unity.VR.Locomotion;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion.Methods
{
    public abstract class LocomotionMethodBase : ILocomotionState
    {
        // Variables
        private bool disposedValue = false;

        private Transform m_parentFrame;
        private Transform m_ControllerRoot;
        private Transform m_userHead;

        public abstract void OnEnterState();
        public abstract void OnUpdateState();
        public abstract void OnExitState();

        public bool Initialized { get; private set; } = false;

        public abstract void OnDispose();

        public virtual Transform ParentFrame
        {
            get
            {
                return m_parentFrame;
            }
            set
            {
                m_parentFrame = value;
            }
        }

        public virtual Transform ControllerRoot
        {
            get
            {
                return m_ControllerRoot;
            }
            set
            {
                m_ControllerRoot = value;
            }
        }

        public virtual Transform UserHead
        {
            get
            {
                return m_userHead;
            }
            set
            {
                m_userHead = value;
            }
        }

        /// <summary>
        /// Dispose method, beeing called when the class is removed.
        /// </summary>
        public void Dispose()
        {
            // The flag makes Dispose idempotent: OnDispose runs on the first call only, so a
            // subclass's cleanup, such as TeleportationState destroying its marker, is never
            // repeated.
            if(!disposedValue)
            {
                OnDispose();
                disposedValue = true;
            }
        }

        /// <summary>
        /// Inital method, which sets the transforms needed for the locomotion. Can be overridden to set up further data.
        /// </summary>
        /// <param name="parentFrame"></param>
        /// <param name="userHead"></param>
        /// <param name="locomotionRoot"></param>
        public virtual void Initalize(Transform parentFrame, Transform userHead, Transform locomotionRoot)
        {
            m_parentFrame = parentFrame;
            // The third argument is stored as ControllerRoot; LocomotionController passes its own
            // transform here.
            m_ControllerRoot = locomotionRoot;
            m_userHead = userHead;
            // Set last, after every transform is stored; the setter is private, so only this
            // method, or an override calling base, marks a state ready.
            Initialized = true;
        }
    }
}

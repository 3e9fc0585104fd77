/*
 * Holds a tracked object's ID and enabled flag for UI binding. The ID setter notifies through
 * SetProperty and writes the value through to the wrapped component, so edits reach the saved
 * data.
 */
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.TrackedObjects
{
    public class TrackedObjectComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private string m_ID;
        private readonly TrackedObjectComponent m_trackedObjectComponent;

        private bool m_IsEnabled;

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public string ID
        {
            get => m_ID;
            set
            {
                this.SetProperty(ref m_ID, value);
                m_trackedObjectComponent.ID = value;
            }
        }

        /// <summary>
        /// The component's ID is not copied here; the builder sets it.
        /// </summary>
        public TrackedObjectComponentViewModel(TrackedObjectComponent trackedObjectComponent)
        {
            this.m_trackedObjectComponent = trackedObjectComponent;
        }
    }
}

/*
 * Holds a node's trail and its enabled flag, both set through SetProperty. Views subscribe to
 * TrialRendererAssigned to rebuild once a trail is assigned.
 */
using System;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Common.ViewModel
{
    /// <summary>
    /// View model of a node's trail; assigning TrailRenderer raises TrialRendererAssigned.
    /// </summary>
    public abstract class TrailRendererComponentViewModelBase : ViewModelBase, ITrailRendererComponentViewModel
    {
        private TrailRenderer m_TrailRenderer;
        private bool m_IsEnabled = true;

        public event Action TrialRendererAssigned;

        public TrailRenderer TrailRenderer
        {
            get => m_TrailRenderer;
            set
            {
                SetProperty(ref m_TrailRenderer, value);
                // Raised on every set, after SetProperty, even when the same renderer is assigned
                // again.
                TrialRendererAssigned?.Invoke();
            }
        }

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => SetProperty(ref m_IsEnabled, value);
        }
    }
}

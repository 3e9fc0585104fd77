/*
 * View model for a point cloud component. PointSize and IsEnabled raise changes through
 * SetProperty and also write back to the wrapped component, while PointCloud only updates the view
 * model.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Constants;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.Enums;
using CalmeTro.ViewR.Common.UI.ViewModel;
using UnityEngine;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private PointCloud m_pointCloud;
        private float m_pointSize;
        private bool m_IsEnabled;
        PointCloudComponent m_PointCloudComponent;

        public PointCloud PointCloud
        {
            get => m_pointCloud; 
            set=>SetProperty(ref m_pointCloud, value);
        }
        public float PointSize
        { 
            get => m_pointSize; 
            set 
            {
                SetProperty(ref m_pointSize, value);
                // The component given to the constructor must be non-null before this setter runs,
                // or this write throws.
                m_PointCloudComponent.PointSize = value;
            } 
        }

        public bool IsEnabled 
        { 
            get => m_IsEnabled; 
            set
            {
                SetProperty(ref m_IsEnabled, value);
                m_PointCloudComponent.IsEnabled = value;
            }
        }

        /// <summary>
        /// Keeps the component that the PointSize and IsEnabled setters write back to.
        /// </summary>
        public PointCloudComponentViewModel(PointCloudComponent component)
        {
            m_PointCloudComponent = component;
        }
    }
}

/*
 * Node component that carries a point cloud and its display settings; the point size defaults to 8
 * and display starts enabled.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudComponent : IComponent
    {
        public PointCloud PointCloud { get; set; }
        
        public float PointSize { get; set; } = 8;

        public bool IsEnabled { get; set; } = true;
    }
}

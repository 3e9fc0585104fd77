// Stand-in for the pCon.planner SDK (X3g.Plugin) view manager, views, background and cameras that
// ViewR's pCon plug-in (021 ViewManagerAdapter, ViewAdapter, CameraAdapter, SceneCameraAdapter)
// reads. Plain: the host sets the selected view and cameras and raises the frame and camera events.
using System;

namespace X3g.Plugin
{
    public class ViewManager
    {
        public event EventHandler Rendering;

        public View SelectedView { get; set; } = new View();

        public Background Background { get; set; } = new Background();

        /// <summary>
        /// One rendered frame.
        /// </summary>
        public void RaiseRendering()
        {
            Rendering?.Invoke(this, EventArgs.Empty);
        }
    }

    public class View
    {
        public event EventHandler CameraChanged;

        public ICamera Camera { get; set; } = new Camera("Camera");

        public void RaiseCameraChanged()
        {
            CameraChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Background
    {
        /// <summary>
        /// Environment map; null for none.
        /// </summary>
        public Image SphericalImage { get; set; }

        public double Rotation { get; set; }
    }

    public interface ICamera
    {
        string Name { get; }

        void GetLookAt(out GeVec3d eye, out GeVec3d target, out GeVec3d up);

        double Fov { get; }

        double DofAperture { get; }

        double DofDistance { get; }

        bool DofEnabled { get; }

        double YMag { get; }
    }

    public class Camera : ICamera
    {
        public Camera(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public GeVec3d Eye { get; set; }

        public GeVec3d Target { get; set; } = new GeVec3d(0, 0, -1);

        public GeVec3d Up { get; set; } = new GeVec3d(0, 1, 0);

        public double Fov { get; set; } = 60;

        public double DofAperture { get; set; }

        public double DofDistance { get; set; }

        public bool DofEnabled { get; set; }

        public double YMag { get; set; }

        public void GetLookAt(out GeVec3d eye, out GeVec3d target, out GeVec3d up)
        {
            eye = Eye;
            target = Target;
            up = Up;
        }
    }
}

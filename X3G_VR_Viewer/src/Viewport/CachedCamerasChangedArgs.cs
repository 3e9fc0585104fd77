/*
 * Event arguments holding a string array of cameras, assigned once in the constructor.
 */
using System;

namespace X3G_VR_Viewer.Viewport
{
	public class CachedCamerasChangedArgs : EventArgs
	{
		public string[] Cameras { get; }

		public CachedCamerasChangedArgs(string[] cameras)
		{
			Cameras = cameras;
		}
	}
}

/*
 * Event arguments that carry one float progress value, fixed at construction.
 */
using System;

namespace CalmeTro.NetworkServices
{
	public class ProgressChangedArgs : EventArgs
	{
		public float Progress { get; }
		public ProgressChangedArgs(float progress)
		{
			Progress = progress;
		}
	}
}

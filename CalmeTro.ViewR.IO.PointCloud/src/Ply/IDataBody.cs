using UnityEngine;
using Logger;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
	/// <summary> The interface of a data body </summary>
	public interface IDataBody
	{
		/// <summary> Add a point </summary>
		void AddPoint(float x, float y, float z, byte r, byte g, byte b, byte a);
	}
}

/*
 * Exposes the Unity GameObject used as the shoes of the feet control.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.User
{
	public interface IUserFeetControl
	{
		GameObject Shoes { get; }
	}
}

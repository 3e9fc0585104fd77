/*
 * Declares an object backed by a Unity GameObject, with two calls: Initalize and Refresh.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public interface IVisualization
    {
        GameObject GameObject { get; }

        void Initalize();
        void Refresh();
    }
}

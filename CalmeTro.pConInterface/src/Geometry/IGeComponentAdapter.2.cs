/*
 * A named 3D component exposing its placed instances and its meshes.
 */
using System.Collections.Generic;

namespace CalmeTro.pConInterface.Geometry
{
    public interface IGeComponentAdapter
    {
        IEnumerable<IGeComponentInstanceAdapter> Instances { get; }
        IEnumerable<IGeMeshAdapter> Meshes { get; }
        string Name { get; }
    }
}

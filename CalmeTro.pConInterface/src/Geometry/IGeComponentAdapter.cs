/*
 * Read-only view of a geometry component: its name, placed instances and meshes.
 */
using System.Collections.Generic;

namespace CalmeTro.pConInterface.Geometry
{
  public interface IGeComponentAdapter
  {
    string Name { get; }
    IEnumerable<IGeComponentInstanceAdapter> Instances { get; }
    IEnumerable<IGeMeshAdapter> Meshes { get; }
  }
}

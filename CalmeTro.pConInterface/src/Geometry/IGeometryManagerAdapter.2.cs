/*
 * Gets 3D components for a set of entities, and the first component instance of a single entity.
 */
using System.Collections.Generic;
using CalmeTro.pConInterface.Entity;

namespace CalmeTro.pConInterface.Geometry
{
    public interface IGeometryManagerAdapter
    {
        IEnumerable<IGeComponentAdapter> Get3DComponents(IDbEntityAdapter[] entities);
        IGeComponentInstanceAdapter GetFirstComponentInstance(IDbEntityAdapter entityAdapter);
    }
}

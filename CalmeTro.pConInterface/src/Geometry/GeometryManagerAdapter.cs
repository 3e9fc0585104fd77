/*
 * Asks the host geometry manager for the complete 3D geometry of entities and wraps the results as
 * adapters. Only adapters of the concrete DbEntityAdapter type are unwrapped; other
 * IDbEntityAdapter implementations are silently skipped.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Entity;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Geometry
{
  internal class GeometryManagerAdapter : IGeometryManagerAdapter
  {
    private readonly GeometryManager m_GeometryManager;
    
    public GeometryManagerAdapter(GeometryManager geometryManager)
    {
      m_GeometryManager = geometryManager;
    }
    
    public IEnumerable<IGeComponentAdapter> Get3DComponents(IDbEntityAdapter[] entities)
    {
      var dbEntities = entities.Where(x => x is DbEntityAdapter).Select(x => ((DbEntityAdapter) x).DbEntity);

      return m_GeometryManager.GetGeometrySeparated(dbEntities, GeometryCollectFlags.Complete3D)
        .Select(x => new GeComponentAdapter(x));
    }

    /// <summary>
    /// Returns the first instance of the first component found for the entity. It returns null when
    /// the adapter is not a DbEntityAdapter, when no component is found, or when the component's
    /// instance list is null.
    /// </summary>
    public IGeComponentInstanceAdapter GetFirstComponentInstance(IDbEntityAdapter entityAdapter)
    {
      var dbEntityAdapter = entityAdapter as DbEntityAdapter;
      if (dbEntityAdapter != null)
      {
        var geComponent = m_GeometryManager.GetGeometrySeparated(new[] {dbEntityAdapter.DbEntity}, GeometryCollectFlags.Complete3D)
          .FirstOrDefault();
        var geComponentInstance = geComponent?.Instances?[0];
        if (geComponentInstance != null)
          return new GeComponentInstanceAdapter(geComponentInstance);
      }

      return null;
    }
  }
}

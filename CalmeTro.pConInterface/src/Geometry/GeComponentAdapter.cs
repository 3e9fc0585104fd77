/*
 * Wraps a host geometry component and exposes its name, instances and meshes as adapters.
 * Instances and Meshes build new adapters lazily each time they are enumerated, and a null host
 * collection becomes an empty sequence. Equality and hashing delegate to the wrapped component, so
 * two adapters over the same component compare equal and hash alike.
 */
using System.Collections.Generic;
using System.Linq;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Geometry
{
  internal class GeComponentAdapter : IGeComponentAdapter
  {
    private readonly GeComponent m_GeComponent;
    public string Name { get { return m_GeComponent.Name; } }

    public IEnumerable<IGeComponentInstanceAdapter> Instances
    {
      get
      {
        return m_GeComponent.Instances != null
          ? m_GeComponent.Instances.Select(x => new GeComponentInstanceAdapter(x))
          : new GeComponentInstanceAdapter[] {};
      }
    }

    public IEnumerable<IGeMeshAdapter> Meshes
    {
      get { return m_GeComponent.Meshes != null ? m_GeComponent.Meshes.Select(x => new GeMeshAdapter(x)) : new GeMeshAdapter[] {}; }
    }
    
    public GeComponentAdapter(GeComponent geComponent) 
    {
      m_GeComponent = geComponent;
    }

    public override bool Equals(object obj)
    {
      // Two adapters are equal when they wrap the same host component; any other obj is compared
      // with the host component directly.
      var other = obj as GeComponentAdapter;
      return other != null ? m_GeComponent.Equals(other.m_GeComponent) : m_GeComponent.Equals(obj);
    }

    public override int GetHashCode()
    {
      return m_GeComponent.GetHashCode();
    }
  }
}

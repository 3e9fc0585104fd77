/*
 * Wraps a host component instance and exposes its component, layer and transform. Each read of
 * Component creates a fresh GeComponentAdapter. Each read of Transform decomposes the host matrix
 * again through ToTransformPayload, so repeated reads repeat that work. Equality and hash code
 * follow the wrapped instance, so two adapters over the same instance compare equal.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Geometry
{
  internal class GeComponentInstanceAdapter : IGeComponentInstanceAdapter
  {
    private readonly GeComponentInstance m_GeComponentInstance;

    public IGeComponentAdapter Component { get { return new GeComponentAdapter(m_GeComponentInstance.Component); } }

    public TransformPayload Transform { get { return m_GeComponentInstance.Transform.ToTransformPayload(); } }

    public string Layer { get { return m_GeComponentInstance.Layer; } }

    public GeComponentInstanceAdapter(GeComponentInstance geComponentInstance) 
    {
      m_GeComponentInstance = geComponentInstance;
    }
    
    public override bool Equals(object obj)
    {
      // Compares the host instance with another adapter's wrapped instance, or with obj otherwise.
      var other = obj as GeComponentInstanceAdapter;
      return other != null ? m_GeComponentInstance.Equals(other.m_GeComponentInstance) : m_GeComponentInstance.Equals(obj);
    }

    public override int GetHashCode()
    {
      return m_GeComponentInstance.GetHashCode();
    }
  }
}

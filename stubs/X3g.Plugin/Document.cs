// Stand-in for the pCon.planner SDK (X3g.Plugin) document: the document manager with its model
// space, layers, cameras and materials, the database entities (DbEntity) with their transform
// callbacks and property events, and the event arguments ViewR's pCon plug-in (021, 084) reads.
// Plain: a host program or test fills the document and raises the events.
using System;
using System.Collections.Generic;
using System.Linq;
using X3g.Plugin.Articles;

namespace X3g.Plugin
{
    public enum LengthUnit
    {
        eDeCentimeters,
        eDeMillimeters,
        eDeInches,
        eDeFeet,
        eDeMeters,
        eDeKilometers
    }

    public class DocumentManager
    {
        public event EventHandler<GeometryUpdateEventArgs> GeometryUpdated;

        public string DocumentName { get; set; } = "";

        public LengthUnit DocumentLengthUnit { get; set; } = LengthUnit.eDeMeters;

        public ModelSpace ModelSpace { get; } = new ModelSpace();

        public LayerManager Layers { get; } = new LayerManager();

        public CameraManager Cameras { get; } = new CameraManager();

        public MaterialManager Materials { get; } = new MaterialManager();

        public List<DbEntity> Selection { get; } = new List<DbEntity>();

        public IEnumerable<DbEntity> GetSelection()
        {
            return Selection.ToArray();
        }

        public void RaiseGeometryUpdated(DbEntity entity, bool componentUpdate)
        {
            GeometryUpdated?.Invoke(this, new GeometryUpdateEventArgs(entity, componentUpdate));
        }
    }

    public class GeometryUpdateEventArgs : EventArgs
    {
        public GeometryUpdateEventArgs(DbEntity entity, bool componentUpdate)
        {
            Entity = entity;
            ComponentUpdate = componentUpdate;
        }

        public DbEntity Entity { get; }

        public bool ComponentUpdate { get; }
    }

    /// <summary>
    /// The top-level entities of the document.
    /// </summary>
    public class ModelSpace
    {
        public List<DbEntity> Entities { get; } = new List<DbEntity>();

        public IEnumerable<DbEntity> GetEntities()
        {
            return Entities.ToArray();
        }
    }

    public class LayerManager
    {
        public List<Layer> AllLayers { get; } = new List<Layer>();

        public IList<string> GetAllLayerNames()
        {
            return AllLayers.Select(l => l.Name).ToArray();
        }

        public Layer GetLayer(string name)
        {
            return AllLayers.FirstOrDefault(l => l.Name == name);
        }
    }

    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// The scene cameras; each has an entity of the same name in the model space.
    /// </summary>
    public class CameraManager
    {
        public List<ICamera> AllCameras { get; } = new List<ICamera>();

        public ICamera[] GetAllCameras()
        {
            return AllCameras.ToArray();
        }
    }

    /// <summary>
    /// Colour of an entity.
    /// </summary>
    public class EntityColor
    {
        public EntityColor(System.Drawing.Color color)
        {
            Color = color;
        }

        public System.Drawing.Color Color { get; set; }
    }

    /// <summary>
    /// Named by a using alias in 021's DbEntityAdapter; none of its members is used.
    /// </summary>
    public class Color
    {
    }

    public class DbEntity
    {
        private static readonly Dictionary<string, DbEntity> s_Entities = new Dictionary<string, DbEntity>();
        private readonly List<DbEntityCallbacks> m_Callbacks = new List<DbEntityCallbacks>();
        private readonly PropertyProvider m_PropertyProvider = new PropertyProvider();

        public DbEntity(string id, string name)
        {
            Id = id;
            Name = name;
            lock (s_Entities)
            {
                s_Entities[id] = this;
            }
        }

        /// <summary>
        /// False once the entity is deleted.
        /// </summary>
        public bool Valid { get; set; } = true;

        public string Id { get; set; }

        public string Name { get; set; }

        public string Layer { get; set; } = "";

        public EntityColor Color { get; set; } = new EntityColor(System.Drawing.Color.White);

        public bool IsVisible { get; set; } = true;

        public GeMatrix Transform { get; private set; } = GeMatrix.Identity;

        /// <summary>
        /// The entity's 3D geometry, as the geometry manager hands it out.
        /// </summary>
        public GeComponent Geometry { get; set; }

        /// <summary>
        /// Article information; null when the entity is not an article.
        /// </summary>
        public ArticleEntityInfo Article { get; set; }

        public static DbEntity FromId(string id)
        {
            lock (s_Entities)
            {
                DbEntity entity;
                return id != null && s_Entities.TryGetValue(id, out entity) ? entity : null;
            }
        }

        public void AddCallbacks(DbEntityCallbacks callbacks)
        {
            m_Callbacks.Add(callbacks);
        }

        public void RemoveCallbacks(DbEntityCallbacks callbacks)
        {
            m_Callbacks.Remove(callbacks);
        }

        public PropertyProvider GetPropertyProvider()
        {
            return m_PropertyProvider;
        }

        /// <summary>
        /// Moves the entity and notifies its callbacks (transient while it is being dragged).
        /// </summary>
        public void SetTransform(GeMatrix transform, bool transient)
        {
            Transform = transform;
            foreach (DbEntityCallbacks callbacks in m_Callbacks.ToArray())
            {
                callbacks.NotifyTransform(Id, transform, transient);
            }
        }
    }

    public class DbEntityCallbacks
    {
        public virtual void NotifyTransform(string pEntityId, GeMatrix pTransform, bool pTransient)
        {
        }
    }

    public class PropertyProvider
    {
        public event EventHandler<PropertiesChangedEventArgs> PropertiesChanged;

        public void RaisePropertiesChanged(bool valuesOnly)
        {
            PropertiesChanged?.Invoke(this, new PropertiesChangedEventArgs(valuesOnly));
        }
    }

    public class PropertiesChangedEventArgs : EventArgs
    {
        public PropertiesChangedEventArgs(bool valuesOnly)
        {
            ValuesOnly = valuesOnly;
        }

        public bool ValuesOnly { get; }
    }

    /// <summary>
    /// Parameter of entity events (e.g. DocumentEntitiesAdded): the entities concerned.
    /// </summary>
    public class EntityEventInfo
    {
        private readonly DbEntity[] m_Entities;

        public EntityEventInfo(params DbEntity[] entities)
        {
            m_Entities = entities;
        }

        public IEnumerable<DbEntity> GetEntities()
        {
            return m_Entities;
        }
    }
}

/*
 * Adapts the host document: it wraps selected and top-level entities, reports layer names and
 * visibility, and gives a unit-to-metre scale. It also forwards the host's geometry update event
 * as GeometryUpdated, wrapping the changed entity in a short-lived adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Entity;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Document
{
    internal class DocumentManagerAdapter : IDocumentManagerAdapter
    {
        private readonly DocumentManager m_DocumentManager;

        public event EventHandler<GeometryUpdatedEventArgs> GeometryUpdated;

        public string DocumentName => m_DocumentManager.DocumentName;

        public DocumentManagerAdapter(DocumentManager documentManager)
        {
            m_DocumentManager = documentManager;
            // Subscribes for the adapter's lifetime; the adapter is bound as a single shared
            // instance.
            m_DocumentManager.GeometryUpdated += OnGeometryUpdated;
        }

        public IEnumerable<IDbEntityAdapter> GetSelection()
        {
            // Select is deferred, so every enumeration of the result builds fresh adapters, and
            // each one attaches host callbacks in its constructor.
            return m_DocumentManager.GetSelection()
                .Select(x => new DbEntityAdapter(x));
        }

        public IEnumerable<IDbEntityAdapter> GetTopLevelEntities()
        {
            return m_DocumentManager.ModelSpace.GetEntities()
                .Select(x => new DbEntityAdapter(x));
        }

        /// <summary>
        /// Returns the factor that turns document units into metres. For example, millimetres give
        /// 0.001, so 2500 units scale to 2.5. Any unit not listed falls back to 1.
        /// </summary>
        public float GetDocumentScale()
        {
            var lengthUnit = m_DocumentManager.DocumentLengthUnit;
            var scaleFactor = 1f;

            switch (lengthUnit)
            {
                case LengthUnit.eDeCentimeters: scaleFactor = 0.01f;
                    break;
                case LengthUnit.eDeMillimeters: scaleFactor = 0.001f;
                    break;
                case LengthUnit.eDeInches: scaleFactor = 0.0254f;
                    break;
                case LengthUnit.eDeFeet: scaleFactor = 0.3048f;
                    break;
                case LengthUnit.eDeMeters: scaleFactor = 1f;
                    break;
                case LengthUnit.eDeKilometers: scaleFactor = 1000f;
                    break;
            }

            return scaleFactor;
        }

        public IList<string> GetLayerNames()
        {
            return m_DocumentManager.Layers.GetAllLayerNames();
        }

        public bool IsLayerVisible(string name)
        {
            // An unknown layer name yields null here and therefore false.
            return m_DocumentManager.Layers.GetLayer(name)?.Visible == true;
        }

        private void OnGeometryUpdated(object sender, GeometryUpdateEventArgs e)
        {
            // A new adapter is created per update and disposed once the handlers have run, so its
            // host subscriptions do not stay attached; handlers must not keep it.
            using (var adapter = new DbEntityAdapter(e.Entity))
                GeometryUpdated?.Invoke(this, new GeometryUpdatedEventArgs(adapter, e.ComponentUpdate));
        }
    }
}

/*
 * Keeps a list of layer records in step with the document's layer names, and raises
 * LayerDataChanged when layers appear, disappear or have their lock flag assigned. The list is
 * reconciled lazily: each read through GetLayerData, each geometry update and each planner layer
 * event compares it against the adapter's current names. New records are subscribed so that any
 * IsLocked assignment is forwarded as a one-layer notice, and removed ones are unsubscribed.
 * SetLayerData copies lock flags onto records matched by name and then reports the whole array it
 * was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Events;

namespace X3G_VR_Viewer.Layer
{
    public class LayerDataContainer : ILayerDataContainer
    {
        public event EventHandler<LayerDataChangedEventArgs> LayerDataChanged;

        private readonly List<LayerData> m_LayerData = new List<LayerData>();
        private readonly IDocumentManagerAdapter m_DocumentManagerAdapter;
        private readonly IEventProvider m_EventProvider;

        public LayerDataContainer(IDocumentManagerAdapter documentManagerAdapter, IEventProvider eventProvider)
        {
            m_DocumentManagerAdapter = documentManagerAdapter;
            m_EventProvider = eventProvider;
            m_EventProvider.RegisterEvent(PlannerEvent.LayerDataChanged, PlannerEventHandler);
            m_DocumentManagerAdapter.GeometryUpdated += HandleGeometryUpdated;
        }

        public LayerData[] GetLayerData()
        {
            CheckAndUpdateLayerData();
            return m_LayerData.ToArray();
        }

        /// <summary>
        /// Returns true only when at least one layer was added or removed; lock changes do not
        /// count. Example: tracked A and B with document names B and C removes A, adds C and
        /// returns true.
        /// </summary>
        private bool CheckAndUpdateLayerData()
        {
            var currentLayerNames = m_DocumentManagerAdapter.GetLayerNames();
            var removedLayers = m_LayerData.Where(x => !currentLayerNames.Contains(x.LayerName)).ToArray();
            foreach (var removedLayer in removedLayers)
            {
                m_LayerData.Remove(removedLayer);
                removedLayer.IsLockedChanged -= ElementChangedHandler;
            }

            var addedLayers = currentLayerNames.Where(x => !m_LayerData.Any(y => y.LayerName == x))
                                               .Select(x => new LayerData(x, x == "72_EGR_INSERT")).ToArray();
            // Handlers attach after construction, so the initial IsLocked assignment is not
            // forwarded.
            foreach (var layerData in addedLayers)
            {
                layerData.IsLockedChanged += ElementChangedHandler;
            }
            m_LayerData.AddRange(addedLayers);

            return removedLayers.Length != 0 || addedLayers.Length != 0;
        }

        /// <summary>
        /// Assigning IsLocked on a matched record also fires ElementChangedHandler, so listeners
        /// get one single-layer notice per matched entry before the notice for the whole array.
        /// Unmatched entries are added without subscribing them.
        /// </summary>
        public void SetLayerData(LayerData[] layerData)
        {
            foreach (var data in layerData)
            {
                var matchedData = m_LayerData.FirstOrDefault(x => x.LayerName == data.LayerName);
                if (matchedData != null)
                    matchedData.IsLocked = data.IsLocked;
                else
                    m_LayerData.Add(data);
            }
            OnLayerDataChanged(layerData);
        }

        private void HandleGeometryUpdated(object sender, GeometryUpdatedEventArgs e)
        {
            if (CheckAndUpdateLayerData())
                OnLayerDataChanged(m_LayerData.ToArray());
        }

        private void PlannerEventHandler(object args)
        {
            if (CheckAndUpdateLayerData())
                OnLayerDataChanged(m_LayerData.ToArray());
        }

        private void ElementChangedHandler(object sender, EventArgs e)
        {
            var value = sender as LayerData;
            if (value != null)
                OnLayerDataChanged(new[] { value });
        }

        private void OnLayerDataChanged(LayerData[] layerData)
        {
            LayerDataChanged?.Invoke(this, new LayerDataChangedEventArgs(layerData));
        }
    }
}

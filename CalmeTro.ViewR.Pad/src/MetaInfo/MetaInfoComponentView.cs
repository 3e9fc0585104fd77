/*
 * Sends the metadata of a node's composition to the pad's message broker. Init finds the
 * PadComponentView on the same GameObject and takes the broker and browser from its visualization.
 * It then subscribes to UrlLoaded. After that, each load and each later Composition assignment
 * enqueues one JSON message per metadata element to "/MetaInfo". Dispose unsubscribes.
 */
using System.Linq;
using CalmeTro.ViewR.MessageQueue;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using Newtonsoft.Json;
using System;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Unity.View.Components;
using UnityEngine;

namespace CalmeTro.ViewR.Pad.MetaInfo
{
    public class MetaInfoComponentView : UIInputElementUnity, IComponentView, IDisposable
    {
        private IComponentComposition m_composition;
        private INodeView m_nodeView;

        bool m_IsEnabled;
        public override bool IsEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public IComponentComposition Composition
        {
            get { return m_composition; }
            set
            {
                m_composition = value;
                // Before Init, BrowserInterface is null, so a Composition that arrives early sends
                // nothing until the next URL load.
                if (BrowserInterface != null)
                    BrowserOnUrlLoaded(this, EventArgs.Empty);
            }
        }

        public BrokerBehaviour Broker { get; private set; }
        public IPadBrowserInterface BrowserInterface { get; private set; }

        public void Init(INodeView pItem)
        {
            m_nodeView = pItem;
            // Requires a PadComponentView with PadVisualization already set on this GameObject;
            // otherwise this line throws.
            var padVisalization = GetComponent<PadComponentView>().PadVisualization;
            Broker = padVisalization.GetComponentInChildren<BrokerBehaviour>();
            BrowserInterface = padVisalization.GetComponentInChildren<IPadBrowserInterface>();
            BrowserInterface.UrlLoaded += BrowserOnUrlLoaded;
        }

        private void BrowserOnUrlLoaded(object sender, EventArgs e)
        {
            // For example, two metadata elements yield two messages, each shaped {Key, Category,
            // Value}, where Value is the data's ToString result.
            Composition?.ComponentContainer?.NodeInfo?.MetaDataElements.ToList().ForEach(s =>
            {
                Broker.Broker.EnqueMessage("/MetaInfo", JsonConvert.SerializeObject(new { Key = s.Name, Category = s.Category, Value = s.Data.ToString() }));
            });
        }

        public void Dispose()
        {
            if (BrowserInterface != null)
                BrowserInterface.UrlLoaded -= BrowserOnUrlLoaded;
        }
    }
}

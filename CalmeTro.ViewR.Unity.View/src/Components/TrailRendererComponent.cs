/*
 * A Unity component that owns a trail renderer on a node's GameObject and rebuilds it when its
 * TrailRenderer data is set or when the node reports a scale-correction change. The builder class
 * adds the component and calls Init, which hooks the node event and finds or adds the Unity trail
 * renderer. It then binds the view model's TrailRenderer property one way to this component's
 * property, so incoming data flows through the setter. Because Init runs before the binding is
 * set, the trail renderer exists when the first value arrives. Disposing unhooks the event and
 * destroys both the trail renderer and this component.
 */
using System;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Unity.Common;
using UnityEngine;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Data.Geometry;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using Vector3 = UnityEngine.Vector3;
using TrailRenderer = CalmeTro.ViewR.Data.Geometry.TrailRenderer;

namespace CalmeTro.ViewR.Unity.View.Components
{
    /// <summary>
    /// Unity implementation of a generic component view
    /// </summary>
    public class TrailRendererComponentView : UIInputElementUnity, IComponentView, IDisposable
    {
        #region Fields
        private INodeView m_NodeView;

        private TrailRenderer m_TrailRenderer;
        private UnityEngine.TrailRenderer m_UnityTrailRenderer;
        #endregion

        #region IComponentView
        public INodeView GeometryItem { get { return m_NodeView; } }
        #endregion

        #region public methods
        public event EventHandler TrialRendererUpdated;

        public UnityEngine.TrailRenderer UnityTrailRenderer { get => m_UnityTrailRenderer; }
        
        public TrailRenderer TrailRenderer
        {
            get => m_TrailRenderer;

            set
            {
                m_TrailRenderer = value;

                // Null data is stored, but nothing is rebuilt, so the previous trail stays as it
                // was.
                if (m_TrailRenderer != null)
                {
                    UpdateTrailRenderer(m_TrailRenderer);
                }
            }
        }
        #endregion

        public void Init(INodeView pItem)
        {
            m_NodeView = pItem;
            m_NodeView.OnScaleCorrectionChange += GeometryItem_OnScaleCorrectionChange;
            m_UnityTrailRenderer = gameObject.GetComponent<UnityEngine.TrailRenderer>();
            // An existing trail renderer on the GameObject is reused; one is added only when none
            // is found.
            if (m_UnityTrailRenderer == null)
            {
                m_UnityTrailRenderer = gameObject.AddComponent<UnityEngine.TrailRenderer>();
            }
        }

        /// <summary>
        /// Dispose calls Destroy(this), which leads here again later; the disposed flag turns that
        /// second call into a no-op.
        /// </summary>
        public void OnDestroy()
        {
            Dispose();
        }

        /// <summary>
        /// Rebuilds from the current data, taking the same path as the setter.
        /// </summary>
        private void GeometryItem_OnScaleCorrectionChange()
        {
            if (m_TrailRenderer != null)
            {
                UpdateTrailRenderer(m_TrailRenderer);
            }
        }

        /// <summary>
        /// HANDLE UPDATES (in case the datamodel was changed after build)
        /// </summary>
        /// <param name="trailRenderer">trialrenderer data (since buildprocess for trialrenderer is time-consuming and notification)</param>
        private void UpdateTrailRenderer(TrailRenderer trailRenderer)
        {
            // A new builder is created for each update.
            var meshBuilder = new TrailRendererBuilder();
            meshBuilder.BuildTrailRenderer(trailRenderer, this);
            // The handler receives this component as sender and null event arguments.
            TrialRendererUpdated?.Invoke(this, null);
        }

        #region IDispose
        private bool m_DisposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!m_DisposedValue)
            {
                // When disposing is false, only the flag is set.
                if (disposing)
                {
                    if (m_NodeView != null)
                        m_NodeView.OnScaleCorrectionChange -= GeometryItem_OnScaleCorrectionChange;
                    // Unity's Destroy is deferred, so both objects remain until the end of the
                    // current frame.
                    Destroy(m_UnityTrailRenderer);
                    Destroy(this);
                }

                m_DisposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

    public class TrailRendererComponentViewBuilder : IComponentViewBuilder
    {
        /// <summary>
        /// BUILD A TRAILRENDERERCOMPONENT
        /// </summary>
        public bool CanCreate(IComponentViewModel componentViewModel)
        {
            // Only trail-renderer view models are accepted.
            return componentViewModel is CalmeTro.ViewR.Unity.Common.ITrailRendererComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            // A new component is added on every call, even if the GameObject already has one.
            var trialRendererComponent = args.NodeView.gameObject.AddComponent<TrailRendererComponentView>();
            trialRendererComponent.Init(args.NodeView);
            var trailRendererComponentBinding =  new CalmeTro.ViewR.Common.UI.Data.DataBinding(input, 
                                           nameof(CalmeTro.ViewR.Unity.Common.ITrailRendererComponentViewModel.TrailRenderer), 
                                           CalmeTro.ViewR.Common.UI.Data.DataBinding.BindingMode.OneWay);
            // Binding is set after Init, so the setter's rebuild finds a trail renderer.
            trialRendererComponent.SetBinding(trailRendererComponentBinding, nameof(TrailRendererComponentView.TrailRenderer));
            
            return trialRendererComponent;
        }
    }
    
}

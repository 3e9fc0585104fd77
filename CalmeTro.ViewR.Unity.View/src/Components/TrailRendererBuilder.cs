/*
 * Copies a trail description onto the Unity trail renderer held by a TrailRendererComponentView
 * and gives the GameObject's renderer a new material tinted with the start colour. The settings
 * are copied first, then the stored positions replace any existing points, then the material is
 * attached. IsReady is false only while BuildTrailRenderer runs.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.Unity.View.Components.Mesh;
using UnityEngine;
using Color = CalmeTro.ViewR.Data.Geometry.Color;
using Material = CalmeTro.ViewR.Data.Geometry.Material;
using TrailRenderer = CalmeTro.ViewR.Data.Geometry.TrailRenderer;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class TrailRendererBuilder
    {
        private bool m_IsReady = true;

        public bool IsReady { get => m_IsReady; }

        /// <summary>
        /// main function for building the trialrenderer
        /// </summary>
        /// <param name="pTrailRenderer">data to build from</param>
        /// <param name="pTrailRendererComponent">component that is finalized</param>
        public void BuildTrailRenderer(TrailRenderer pTrailRenderer, TrailRendererComponentView pTrailRendererComponent)
        {
            m_IsReady = false;

            // If the data or the component is null, nothing is changed.
            if (pTrailRenderer != null && pTrailRendererComponent != null)
            {
                AttachTrialRendererToTrialRendererComponent(pTrailRenderer, pTrailRendererComponent);

                AttachMaterial(pTrailRenderer, pTrailRendererComponent);
            }

            m_IsReady = true;
        }

        private void AttachTrialRendererToTrialRendererComponent(TrailRenderer pTrailRenderer, TrailRendererComponentView pTrailRendererComponent)
        {
            pTrailRendererComponent.UnityTrailRenderer.autodestruct = pTrailRenderer.AutoDestruct;
            pTrailRendererComponent.UnityTrailRenderer.emitting = pTrailRenderer.Emitting;
            // The three-argument Color constructor sets alpha to 1, so any alpha in the source
            // colour is not carried over.
            pTrailRendererComponent.UnityTrailRenderer.endColor = new UnityEngine.Color(pTrailRenderer.EndColor.Red, pTrailRenderer.EndColor.Green, pTrailRenderer.EndColor.Blue);
            pTrailRendererComponent.UnityTrailRenderer.endWidth = pTrailRenderer.EndWidth;
            pTrailRendererComponent.UnityTrailRenderer.generateLightingData = pTrailRenderer.GenerateLightingData;
            pTrailRendererComponent.UnityTrailRenderer.minVertexDistance = pTrailRenderer.MinVertexDistance;
            pTrailRendererComponent.UnityTrailRenderer.numCapVertices = pTrailRenderer.NumCapVertices;
            pTrailRendererComponent.UnityTrailRenderer.numCornerVertices = pTrailRenderer.NumCornerVertices;
            pTrailRendererComponent.UnityTrailRenderer.startColor = new UnityEngine.Color(pTrailRenderer.StartColor.Red, pTrailRenderer.StartColor.Green, pTrailRenderer.StartColor.Blue);
            pTrailRendererComponent.UnityTrailRenderer.startWidth = pTrailRenderer.StartWidth;
            pTrailRendererComponent.UnityTrailRenderer.time = pTrailRenderer.Time;
            pTrailRendererComponent.UnityTrailRenderer.widthMultiplier = pTrailRenderer.WidthMultiplier;
            // Positions are added after the settings are copied.
            AddPositions(pTrailRenderer, pTrailRendererComponent);
        }

        private void AttachMaterial(TrailRenderer pTrailRenderer, TrailRendererComponentView pTrailRendererComponent)
        {
            // Each build creates a new material instead of reusing the previous one.
            var material = new UnityEngine.Material(Shader.Find("Standard"))
            {
                color = ConvertColor(pTrailRenderer.StartColor)
            };
            // TrailRenderer derives from Renderer, so this finds a renderer on the same
            // GameObject, which can be the trail renderer itself.
            pTrailRendererComponent.gameObject.GetComponent<Renderer>().material = material;
        }
        
        private void AddPositions(TrailRenderer pTrailRenderer, TrailRendererComponentView pTrailRendererComponent)
        {
            // Clearing first keeps points from an earlier build from piling up.
            pTrailRendererComponent.UnityTrailRenderer.Clear();

            foreach (var position in pTrailRenderer.Positions)
            {
                // Coordinates are copied as given, without any axis swap.
                pTrailRendererComponent.UnityTrailRenderer.AddPosition(new UnityEngine.Vector3(
                    position.x, position.y, position.z));
            }
        }

        private UnityEngine.Color ConvertColor(Color color)
        {
            return new UnityEngine.Color(color.Red, color.Green, color.Blue);
        }
    }
}

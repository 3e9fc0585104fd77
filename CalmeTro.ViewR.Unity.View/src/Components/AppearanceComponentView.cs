/*
 * Drives the highlight look of a node's mesh from its active, selected, hover and parent-hover
 * state. Pointer enter and exit set IsPointerOver, which pushes IsPointerOverParent to the views
 * found below this object. Each of those views waits 50 ms before repainting. UpdateVisualState
 * lazily caches the renderer's original shared materials and turns renderer and collider on or off
 * with hierarchy visibility. It then writes a selector color and strength into per-renderer
 * material copies; with no highlight it destroys those copies and puts back the original or custom
 * materials. Init must run before any of this, since it sets the node view, renderer, collider and
 * child list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.Unity.AppearanceLibrary;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class AppearanceComponentView : UIInputElementUnity, IComponentView, IVRPointerEnterHandler, IVRPointerExitHandler
    {
        /// <summary>
        /// Finding a material whose shader has this name marks the renderer as render-texture
        /// based, which CacheMaterials records in m_HasRenderTexture.
        /// </summary>
        private const string m_EmulatedMipmapUnlitShader = "Emulated Mipmap/Unlit Transparent";

        /// <summary>
        /// Property IDs are looked up once per type, so SetSelection and RefreshMaterial avoid
        /// string lookups on every call.
        /// </summary>
        private static readonly int m_SelectionColor = Shader.PropertyToID("_SelectionColor");
        private static readonly int m_SelectionStrength = Shader.PropertyToID("_SelectionStrength");
        private static readonly int m_MainTex = Shader.PropertyToID("_MainTex");
        private static readonly int m_MetallicTex = Shader.PropertyToID("_MetallicTex");
        private static readonly int m_NormalTex = Shader.PropertyToID("_NormalTex");

        private bool m_IsEnabled;

        internal CalmeTro.ViewR.Data.Geometry.Material m_customMaterial;
        /// <summary>
        /// Original shared materials per renderer, captured by CacheMaterials; it holds at most
        /// this object's own renderer and stays empty when the render-texture shader is found.
        /// </summary>
        private Dictionary<MeshRenderer, UnityEngine.Material[]> m_Materials;
        /// <summary>
        /// Per-renderer material copies collected while setting the selection;
        /// DestroyMaterialInstances removes them once no highlight is shown.
        /// </summary>
        private readonly List<UnityEngine.Material> m_MaterialInstances = new List<UnityEngine.Material>();
        /// <summary>
        /// True while a CheckHover coroutine is waiting, so repeated parent-hover changes do not
        /// start a second one.
        /// </summary>
        private bool m_AtComparing;

        internal INodeView m_nodeView;
        internal UnityEngine.Material m_currentCustomMaterial;
        /// <summary>
        /// Once set, UpdateVisualState returns at its first step and leaves materials, renderers
        /// and collider untouched.
        /// </summary>
        internal bool m_HasRenderTexture;
        internal MeshCollider m_MeshCollider;
        internal MeshRenderer m_MeshRenderer;
        internal List<AppearanceComponentView> m_ChildAppearanceViews;

        public override bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public CalmeTro.ViewR.Data.Geometry.Material CustomMaterial
        {
            get { return m_customMaterial; }
            set
            {
                m_customMaterial = value;
                // Setting null keeps the last built Unity material in m_currentCustomMaterial, but
                // UpdateVisualState only uses it while m_customMaterial is non-null.
                if (m_customMaterial != null) m_currentCustomMaterial = new MaterialConverter().BuildMaterial(m_customMaterial);
                UpdateVisualState();
            }
        }

        internal bool m_IsPointerOver = false;

        public bool IsPointerOver
        {
            get { return m_IsPointerOver; }
            set
            {
                SetProperty(ref m_IsPointerOver, value);
                // The child list is filled lazily on the first hover; GetComponentsInChildren also
                // returns this component itself, so it receives IsPointerOverParent too.
                if (m_ChildAppearanceViews.Count == 0 && IsPointerOver) FetchChildAppearanceViews();
                foreach (AppearanceComponentView childAppearanceView in m_ChildAppearanceViews)
                    childAppearanceView.IsPointerOverParent = m_IsPointerOver;
                UpdateVisualState();
            }
        }

        internal bool m_IsPointerOverParent = false;

        public bool IsPointerOverParent
        {
            get { return m_IsPointerOverParent; }
            set
            {
                // Unchanged values return early, so a repeated set starts no coroutine.
                if (value == m_IsPointerOverParent) return;
                SetProperty(ref m_IsPointerOverParent, value);
                // While a check is already pending, the new value is left for that running
                // coroutine to compare.
                if (!m_AtComparing) StartCoroutine(CheckHover());
            }
        }

        /// <summary>
        /// Child count seen at the last caching; a different transform.childCount forces
        /// CacheMaterials again.
        /// </summary>
        internal int m_cachedChildCount = 0;

        public void Init(INodeView pItem)
        {
            m_MeshCollider = GetComponent<MeshCollider>();
            m_MeshRenderer = GetComponent<MeshRenderer>();
            m_ChildAppearanceViews = new List<AppearanceComponentView>();
            m_nodeView = pItem;
        }

        public void OnVRPointerEnter(VRPointerEventData e)
        {
            // Hover is ignored for nodes that are not selectable; CurrentUser is then set so the
            // sender's selector colors are available for later repaints.
            if (!m_nodeView.IsSelectable) return;
            IsPointerOver = true;
            m_nodeView.CurrentUser = e.Sender;
        }

        public void OnVRPointerExit(VRPointerEventData e)
        {
            // Only a real change is forwarded, avoiding a repaint and child update when the
            // pointer was not over this view.
            if (IsPointerOver) IsPointerOver = false;
        }

        /// <summary>
        /// States are checked in priority order and the first match wins: active, selected or
        /// parent selected, pointer over, pointer over parent, then none. Each highlight uses
        /// strength 0.75 with the matching selector color, or white when the current user has no
        /// selector colors.
        /// </summary>
        public void UpdateVisualState()
        {
            if (m_HasRenderTexture) return;
            // Recaches when nothing is cached yet, when the child count changed, or when the cache
            // is empty while a renderer exists.
            if (m_Materials == null || m_cachedChildCount != transform.childCount || m_Materials.Count == 0 && m_MeshRenderer != null) CacheMaterials();
            if (!m_nodeView.IsVisibleInHierarchy)
            {
                DeactivateCollider();
                foreach (MeshRenderer mr in m_Materials.Keys)
                    mr.enabled = false;
            }
            else
            {
                ActivateCollider();
                foreach (MeshRenderer mat in m_Materials.Keys)
                    mat.enabled = true;
                var selectorColors = m_nodeView.CurrentUser?.Selector.SelectorColors;
                if (m_nodeView.IsActive)
                {
                    SetSelection(selectorColors != null ? selectorColors.SelectionActiveColor.ToUnityColor() : Color.white, 0.75f);
                }
                else
                {
                    if (m_nodeView.IsSelected || m_nodeView.ParentIsSelected)
                    {
                        SetSelection(selectorColors != null ? selectorColors.SelectionColor.ToUnityColor() : Color.white, 0.75f);
                    }
                    else
                    {
                        if (IsPointerOver)
                        {
                            SetSelection(selectorColors != null ? selectorColors.HighlightActiveColor.ToUnityColor() : Color.white, 0.75f);
                        }
                        else
                        {
                            if (IsPointerOverParent)
                            {
                                SetSelection(selectorColors != null ? selectorColors.HighlightColor.ToUnityColor() : Color.white, 0.75f);
                            }
                            else
                            {
                                // Strength 0 clears the highlight before the copies are dropped
                                // and the shared materials restored.
                                SetSelection(Color.white, 0.0f);
                                if (m_Materials == null) return;
                                if (m_customMaterial != null)
                                {
                                    foreach (KeyValuePair<MeshRenderer, UnityEngine.Material[]> materialEntry in m_Materials)
                                    {
                                        DestroyMaterialInstances(materialEntry);
                                        // The custom material fills every slot; a renderer with
                                        // three material slots gets an array of three references
                                        // to the same built material.
                                        materialEntry.Key.sharedMaterials = Enumerable.Repeat(m_currentCustomMaterial, materialEntry.Value.Length).ToArray();
                                    }
                                }
                                else
                                {
                                    foreach (KeyValuePair<MeshRenderer, UnityEngine.Material[]> materialEntry in m_Materials)
                                    {
                                        DestroyMaterialInstances(materialEntry);
                                        // Restores the array captured by CacheMaterials.
                                        materialEntry.Key.sharedMaterials = materialEntry.Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the already built custom material in place with the data's color and tilings
        /// instead of rebuilding it; the metallic map takes the albedo tiling. Does nothing until
        /// CustomMaterial has been set to a non-null value.
        /// </summary>
        public void RefreshMaterial(object sender, EventArgs args)
        {
            if (m_customMaterial != null && m_currentCustomMaterial != null)
            {
                m_currentCustomMaterial.color = m_customMaterial.Color.ToUnityColor();
                m_currentCustomMaterial.SetTextureScale(m_MainTex, m_customMaterial.AlbedoTiling.ToUnityVector2());
                m_currentCustomMaterial.SetTextureScale(m_MetallicTex, m_customMaterial.AlbedoTiling.ToUnityVector2());
                m_currentCustomMaterial.SetTextureScale(m_NormalTex, m_customMaterial.NormalTiling.ToUnityVector2());
            }
        }


        public MeshRenderer GetMeshRenderer()
        {
            return m_MeshRenderer;
        }

        public void Dispose()
        {
        }


        /// <summary>
        /// Reading materials makes Unity hand out per-renderer copies, so color and strength go to
        /// those copies and the shared assets stay unchanged.
        /// </summary>
        private void SetSelection(Color color, float strength)
        {
            foreach (KeyValuePair<MeshRenderer, UnityEngine.Material[]> materialEntry in m_Materials)
            {
                // Only the copies made by this read are noted, so materials owned elsewhere are
                // never destroyed.
                var sharedMaterials = materialEntry.Key.sharedMaterials;
                foreach (UnityEngine.Material mat in materialEntry.Key.materials)
                {
                    if (!sharedMaterials.Contains(mat)) m_MaterialInstances.Add(mat);
                    mat.SetColor(m_SelectionColor, color);
                    mat.SetFloat(m_SelectionStrength, strength);
                }
            }
        }


        /// <summary>
        /// Copies that also appear in the cached original array are kept; the list is emptied
        /// afterwards in every case.
        /// </summary>
        private void DestroyMaterialInstances(KeyValuePair<MeshRenderer, UnityEngine.Material[]> materialEntry)
        {
            foreach (UnityEngine.Material mat in m_MaterialInstances)
                if (!materialEntry.Value.Contains(mat)) Destroy(mat);
            m_MaterialInstances.Clear();
        }

        internal void FetchChildAppearanceViews()
        {
            var appearanceViews = gameObject.GetComponentsInChildren<AppearanceComponentView>();
            for (int i = 0; i < appearanceViews.Length; i++)
                m_ChildAppearanceViews.Add(appearanceViews[i]);
        }

        private void DeactivateCollider()
        {
            if (m_MeshCollider != null && m_MeshCollider.enabled) m_MeshCollider.enabled = false;
        }

        private void ActivateCollider()
        {
            if (m_MeshCollider != null && m_MeshCollider.enabled == false) m_MeshCollider.enabled = true;
        }

        /// <summary>
        /// Starts from an empty dictionary each time, then either flags the render-texture case or
        /// stores this renderer's current shared materials as the ones to restore.
        /// </summary>
        private void CacheMaterials()
        {
            m_Materials = new Dictionary<MeshRenderer, UnityEngine.Material[]>();
            m_cachedChildCount = transform.childCount;
            if (m_MeshRenderer != null && m_MeshRenderer.sharedMaterials.Any(mat => mat != null && mat.shader != null && mat.shader.name == m_EmulatedMipmapUnlitShader))
            {
                m_HasRenderTexture = true;
            }
            else if (m_MeshRenderer != null) m_Materials.Add(m_MeshRenderer, m_MeshRenderer.sharedMaterials);
        }

        /// <summary>
        /// Debounces parent hover: the value is sampled, and after 0.05 s the repaint only happens
        /// if it still matches, for example true at the start and true after the wait.
        /// </summary>
        System.Collections.IEnumerator CheckHover()
        {
            m_AtComparing = true;
            var currentState = m_IsPointerOverParent;
            yield return new WaitForSeconds(0.05f);
            m_AtComparing = false;
            if (currentState == m_IsPointerOverParent) UpdateVisualState();
        }
    }
}

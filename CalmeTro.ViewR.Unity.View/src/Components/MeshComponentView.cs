/*
 * Puts a mesh on a node's GameObject and keeps it fitted to the node's scale. Init reuses or adds
 * a renderer, collider and filter, and subscribes to the node's scale-correction and world-scale
 * events. Setting Mesh builds the Unity mesh through MeshBuilder, rescales it by the node's scale
 * correction, picks a layer and shadow mode from the rendered size and raises MeshUpdated. Dispose
 * undoes the subscriptions and destroys the attached components, the sub-component objects and
 * this view.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View.Components.Mesh;
using CalmeTro.ViewR.Utils;
using CalmeTro.ViewR.ViewModel.Components;
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.ViewR.Unity.View.Components
{
  public class MeshComponentView : UIInputElementUnity, IComponentView
  {
    /// <summary>
    /// Size thresholds, in world units, for the diagonal of the renderer bounds; below the tiny one
    /// the object goes to layer 20 and below the small one to layer 21, both without shadows.
    /// </summary>
    private const float SmallFeatureSize = 0.15f;
    private const float TinyFeatureSize = 0.025f;

    public event EventHandler MeshUpdated;

    private bool m_IsEnabled;

    public override bool IsEnabled
    {
      get => m_IsEnabled;
      set => m_IsEnabled = value;
    }

    private INodeView m_nodeView;
    private MeshFilter m_MeshFilter;
    private MeshRenderer m_MeshRenderer;

    private MeshCollider m_meshCollider;

    /// <summary>
    /// Sub-component views whose GameObjects Dispose destroys together with this view.
    /// </summary>
    private List<MeshComponentView> m_MeshSubComponents = new List<MeshComponentView>();

    public INodeView GeometryItem
    {
      get { return m_nodeView; }
    }

    public MeshFilter MeshFilter
    {
      get { return m_MeshFilter; }
    }

    public MeshRenderer MeshRenderer
    {
      get { return m_MeshRenderer; }
    }

    public MeshCollider MeshCollider
    {
      get { return m_meshCollider; }
    }

    public List<MeshComponentView> MeshSubComponents
    {
      get { return m_MeshSubComponents; }
    }

    private CalmeTro.ViewR.Data.Geometry.Mesh m_Mesh;

    public CalmeTro.ViewR.Data.Geometry.Mesh Mesh
    {
      get { return m_Mesh; }
      set
      {
        // A null mesh is stored but neither rebuilds nor clears the current Unity mesh.
        m_Mesh = value;
        if (m_Mesh != null)
        {
          UpdateMesh(m_Mesh);
        }
      }
    }

    public void Init(INodeView pItem)
    {
      m_nodeView = pItem;

      //change wir Workspace Scale
      m_nodeView.OnScaleCorrectionChange += GeometryItem_OnScaleCorrectionChange;

      // Existing components are reused, so an object that already has them does not get
      // duplicates.
      m_MeshRenderer = this.gameObject.GetComponent<MeshRenderer>();
      if (m_MeshRenderer == null)
      {
        m_MeshRenderer = this.gameObject.AddComponent<MeshRenderer>();
      }

      m_meshCollider = this.gameObject.GetComponent<MeshCollider>();
      if (m_meshCollider == null)
      {
        m_meshCollider = this.gameObject.AddComponent<MeshCollider>();
      }

      m_MeshFilter = this.gameObject.GetComponent<MeshFilter>();
      if (m_MeshFilter == null)
      {
        m_MeshFilter = this.gameObject.AddComponent<MeshFilter>();
      }

      //trigger on scale change
      m_nodeView.NodeViewModel.Transform.WorldScaleChanged += Transform_WorldScaleChanged;
    }

    private void Transform_WorldScaleChanged(object sender, CalmeTro.ViewR.Data.Geometry.Vector3 worldScale)
    {
      SmallFeatureOptimization();
    }

    public Bounds GetBoundingBox()
    {
      return m_MeshRenderer.bounds;
    }

    /// <summary>
    /// Unity calls this on destruction, so a view destroyed without Dispose still unsubscribes from
    /// the node events.
    /// </summary>
    public void OnDestroy()
    {
      Dispose();
    }

    /// <summary>
    /// A new scale correction needs the mesh rebuilt from the source data, because the scaling is
    /// applied to the built Unity mesh.
    /// </summary>
    private void GeometryItem_OnScaleCorrectionChange()
    {
      if (m_Mesh != null)
      {
        UpdateMesh(m_Mesh);
      }
    }

    private void UpdateMesh(CalmeTro.ViewR.Data.Geometry.Mesh pMesh)
    {
      MeshBuilder meshBuilder = new MeshBuilder();
      meshBuilder.BuildMesh(pMesh, this);

      //scale mesh
      if (m_nodeView.ScaleCorrection != Vector3.one || m_nodeView.ScaleCorrection != -Vector3.one)
        MeshScaler(this);

      SmallFeatureOptimization();

      MeshUpdated?.Invoke(this, null);
    }

    /// <summary>
    /// Negative axes of the scale correction become positive and set a flag; for example, (1, -2,
    /// 3) gives (1, 2, 3).
    /// </summary>
    private void MeshScaler(MeshComponentView obj)
    {
      //if mesh had a negative object scale, it will be "inverted" - in this case the direction
      //of the normals will not be correct for unity. To turn them around, multiply by -1
      bool hasNegativeScale = false;
      var scale = new Vector3();
      for (int i = 0; i < 3; i++)
      {
        if (m_nodeView.ScaleCorrection[i] < 0)
        {
          scale[i] = -m_nodeView.ScaleCorrection[i];
          hasNegativeScale = true;
        }
        else
        {
          scale[i] = m_nodeView.ScaleCorrection[i];
        }
      }

      if (m_nodeView.ScaleCorrection.magnitude - 1 < 0.0001f || hasNegativeScale)
      {
        // y and z are swapped before scaling, so (1, 2, 3) is applied as (1, 3, 2); the collider
        // then gets the scaled mesh so its shape matches.
        scale = new Vector3(scale.x, scale.z, scale.y);
        obj.MeshFilter.sharedMesh.ScaleMesh(scale);
        obj.MeshCollider.sharedMesh = obj.MeshFilter.sharedMesh;
      }
    }

    private void SmallFeatureOptimization()
    {
      // Length of the bounds diagonal; bounds of 0.1 by 0.05 by 0.02 give about 0.114, which lands
      // on layer 21 without shadows.
      float size = m_MeshRenderer.bounds.size.magnitude;
      if (size < TinyFeatureSize)
      {
        gameObject.layer = 20;
        m_MeshRenderer.shadowCastingMode = ShadowCastingMode.Off;
        return;
      }

      if (size < SmallFeatureSize)
      {
        gameObject.layer = 21;
        m_MeshRenderer.shadowCastingMode = ShadowCastingMode.Off;
        return;
      }

      gameObject.layer = 0;
      m_MeshRenderer.shadowCastingMode = ShadowCastingMode.On;
    }

    bool disposedValue = false; // Ermittelt, ob Aufrufe redundant sind.

    /// <summary>
    /// The flag turns later calls into no-ops; Unity defers Destroy(this), so the OnDestroy call it
    /// causes finds the flag already set.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // The node view is null only if Init never ran, and then there is nothing to
          // unsubscribe.
          if (m_nodeView != null)
          {
            m_nodeView.OnScaleCorrectionChange -= GeometryItem_OnScaleCorrectionChange;
            m_nodeView.NodeViewModel.Transform.WorldScaleChanged -= Transform_WorldScaleChanged;
          }
          Destroy(m_MeshRenderer);
          Destroy(m_MeshFilter);
          Destroy(m_meshCollider);
          foreach (var subComponent in m_MeshSubComponents)
          {
            Destroy(subComponent.gameObject);
          }

          Destroy(this);
        }

        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }
  }
}

/*
 * Records one freehand stroke at a time as a TrailRenderer on a temporary GameObject and, when the
 * stroke ends, turns it into a persistent scene node named "Drawing". StartDrawing creates the
 * object under Temp, DragDrawing moves it so the trail grows, and StopDrawing copies the trail
 * into a node component and destroys the object, so calls must come in that order. The
 * constructor's scene listener fills the ID lookup that StopDrawing reads right after adding the
 * node.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;


namespace CalmeTro.ViewR.Review
{
	public class DrawingViewModel : IDrawingViewModel
	{
		private readonly IDrawingModel m_DrawingModel;
		private readonly IApplication m_Application;

		private readonly COSConverter m_CosConverter = new COSConverter();

		/// <summary>
		/// Drawing nodes keyed by node ID, filled only by the scene's collection-changed handler; a
		/// repeated ID makes Add throw.
		/// </summary>
		private readonly Dictionary<string, INodeViewModel> m_Drawings = new Dictionary<string, INodeViewModel>();

		private GameObject m_DrawingGameObject;
		private TrailRenderer m_TrialRenderer;

		/// <inheritdoc />
		public bool Active { get; set; }

		/// <summary>
		/// Parent for in-progress strokes; it has to be set before StartDrawing, as DrawingView
		/// does when it is injected.
		/// </summary>
		public GameObject Temp { get; set; }

		public DrawingViewModel(IDrawingModel drawingModel, IApplication application, ISceneViewModel sceneViewModel)
		{
			m_DrawingModel = drawingModel;
			m_Application = application;

			//Create dictionary of all drawings
			((INotifyCollectionChanged) sceneViewModel.NodeViewModels).CollectionChanged += (sender, args) =>
			{
				// Only the first added item is examined; removals and resets give a null NewItems,
				// so the name check fails and nothing is recorded.
				INodeViewModel containerNodeViewModel = (INodeViewModel) args.NewItems?[0];

				if (containerNodeViewModel?.Name == "Drawing")
					m_Drawings.Add(containerNodeViewModel.ID, containerNodeViewModel);
			};
		}

		public void StartDrawing(Vector3 initialPosition, Material material, float size)
		{
			//Create GO with TrialRenderer, add to Temp
			m_DrawingGameObject = new GameObject("Temporary Drawing");
			m_DrawingGameObject.transform.position = initialPosition;
			m_DrawingGameObject.transform.parent = Temp.transform;
			m_TrialRenderer = m_DrawingGameObject.AddComponent<TrailRenderer>();

			m_TrialRenderer.sharedMaterial = material;
			// Infinite time keeps every vertex, and a 0.001 minimum vertex distance samples the
			// path densely while the object moves.
			m_TrialRenderer.time = Mathf.Infinity;
			m_TrialRenderer.startWidth = m_TrialRenderer.endWidth = size;
			m_TrialRenderer.minVertexDistance = 0.001f;
			m_TrialRenderer.numCapVertices = 10;
		}
		public void DragDrawing(Vector3 currentPosition)
		{
			m_DrawingGameObject.transform.position = currentPosition;
		}
		public void StopDrawing(Color color)
		{

			TrailRenderer trailRenderer = m_DrawingGameObject.GetComponent<TrailRenderer>();

			//Drawing was too short, doesn't have properties of a trail
			if (trailRenderer == null)
			{
				UnityEngine.Object.DestroyImmediate(m_DrawingGameObject);
				return;
			}

			//Create Drawing Node
			Data.Geometry.Vector3 pos = m_CosConverter.TransformPointToRHS(m_DrawingGameObject.transform.position);

			Node drawingNode = new Node
			{
				Name = "Drawing", IsSelectable = false, LocalPosition = new Data.Geometry.Vector3(pos.x, pos.y, pos.z)
			};
			// Adding the node must raise the scene collection change synchronously, or the
			// m_Drawings lookup below throws KeyNotFoundException.
			m_Application.GetActiveScene().AddNode(drawingNode);

			//Get component container of drawing after add components can get added
			IComponentContainer componentContainer = m_Drawings[drawingNode.ID].ComponentContainer;

			//Add TrailRenderer Component
			componentContainer.AddRuntimeComponent(new TrailRendererViewModel());

			//Get and initialize TrailRenderer with data of drawing
			TrailRendererViewModel trailViewModel = componentContainer.GetComponentOfType<TrailRendererViewModel>();

			//Convert from vector3[] to data3trailvector3
			Vector3[] v3Positions = new Vector3[trailRenderer.positionCount];
			// The array is sized from positionCount, so GetPositions fills it exactly.
			trailRenderer.GetPositions(v3Positions);
			Data.Geometry.Vector3[] positions = new Data.Geometry.Vector3[v3Positions.Length];

			for (int i = 0; i < v3Positions.Length; i++)
			{
				Vector3 v = v3Positions[i];
				positions[i] = new Data.Geometry.Vector3(v.x, v.y, v.z);
			}

			//Create Trailrenderer with Converted Properties
			Data.Geometry.TrailRenderer trailRendererData = new Data.Geometry.TrailRenderer(positions)
			{
				Time = Mathf.Infinity,
				StartColor = new Data.Geometry.Color(color.r, color.g, color.b),
				StartWidth = trailRenderer.startWidth,
				EndWidth = trailRenderer.endWidth,
				MinVertexDistance = trailRenderer.minVertexDistance,
				NumCapVertices = trailRenderer.numCapVertices
			};

			//Init TrailRendererViewModel
			trailViewModel.Init(new TrailRendererComponent(trailRendererData));

			//Destroy Temp Gameobject
			UnityEngine.Object.DestroyImmediate(m_DrawingGameObject);
		}

		public float TranslateDrawingSize(float size)
		{
			if (size < 0 || size > 1)
				throw new ArgumentOutOfRangeException(nameof(size), size, "size has to be between 0.0f and 1.0f");

			// Linear map from 0..1 onto the model's min..max, both ends inclusive; with min 0.01
			// and max 0.05, size 0.5 gives 0.04 * 0.5 + 0.01 = 0.03.
			return (m_DrawingModel.DrawSizeMax - m_DrawingModel.DrawSizeMin) * size + m_DrawingModel.DrawSizeMin;
		}
	}
}

using System;
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Review
{
	/// <summary>
	/// Provides functionality to draw with a sphere on hmd controller.
	/// The drawings get saved in form of a TrailRenderer Colour, Shape and Size can be specified
	/// </summary>
	public class DrawingView : MonoBehaviour
	{
		/// <summary>
		/// All controller input above this threshhold gets interpretet as button pressed
		/// </summary>
		private float m_TriggerThreshhold = 0.7f;

		/// <summary>
		/// Temporary GameObject active drawings get saved in
		/// </summary>
		public GameObject temp;
		/// <summary>
		/// GameObject that holds the drawing sphere
		/// </summary>
		public GameObject controller;

		/// <summary>
		/// The sphere that marks the current drawing position on the controller
		/// </summary>
		public GameObject drawingSphere;

		/// <summary>
		/// Active drawing colour
		/// </summary>
		[Header("Drawing Controls:")]
		public Color color;

		/// <summary>
		/// Drawing size from 0.0f - 1.f. Starting and Ending THresshold can be adjusted in <see cref="DrawingModel"/>
		/// </summary>
		[Range(0.0f, 1.0f)]
		public float size;

		public DrawingModel.Mode activeMode;

		/// <summary>
		/// Stays null until a controller presenter reports a controller, and InitializeController
		/// retries each frame until then.
		/// </summary>
		private IController m_ControllerModelBase;
		private Renderer m_DrawingSphereRenderer;

		/// <summary>
		/// Set only after the trigger listener is added, so the listener is attached no more than
		/// once.
		/// </summary>
		private bool m_ControllerInitialized;

		//Controller Input

		private bool m_Trigger;
		/// <summary>
		/// Edge flags are derived in HandleInput from m_Trigger and last frame's m_TriggerHold;
		/// each lasts one frame.
		/// </summary>
		private bool m_TriggerDown;
		private bool m_TriggerUp;
		private bool m_TriggerHold;

		private IDrawingViewModel m_DrawingViewModel;

		/// <summary>
		/// Initializes Controller with HmdConfig. Initializes IDrawingViewModel
		/// </summary>
		/// <param name="hmdConfig">Position and Rotation Information for different devices from <see cref="HmdConfig"/></param>
		/// <param name="drawingViewModel">Modifies the drawing model with requested drawing properties</param>
		[Inject]
		public void Initialize(HmdConfig hmdConfig, IDrawingViewModel drawingViewModel)
		{
			// Offsets go on the parent, so the sphere keeps its own local placement under the
			// HMD-specific ray offset.
			Transform parentTransform = transform.parent;
			parentTransform.localPosition = hmdConfig.RayOffsetTranslation;
			parentTransform.localRotation = hmdConfig.RayOffsetRotation;

			m_DrawingViewModel = drawingViewModel;
			// The view model parents in-progress strokes under this object, so Temp must be
			// assigned in the inspector before injection.
			m_DrawingViewModel.Temp = temp;
		}

		public void OnEnable()
		{
			m_DrawingSphereRenderer = drawingSphere.GetComponent<Renderer>();
			// A new material per enable, so colour changes through sharedMaterial affect only this
			// sphere and the strokes started with it.
			m_DrawingSphereRenderer.sharedMaterial = new Material(Shader.Find("Standard")) {color = color};
		}

		/// <summary>
		/// Calls HandleInput every frame.
		/// Checks which mode is active.
		/// Switches between active modes: drawing, anchoring,drawing sequenze, selection
		/// </summary>
		public void Update()
		{
			//Get Controller
			InitializeController();

			//Disable Sphere if drawing is not active
			if (m_DrawingViewModel.Active == false)
			{
				drawingSphere.SetActive(false);
				return;
			}

			//Handle trigger input
			HandleInput();

			// Runs only while the feature is active; the sphere is shown only in Drawing mode.
			switch (activeMode)
			{
				case DrawingModel.Mode.Drawing:
					drawingSphere.SetActive(true);
					HandleDrawing();
					break;
				case DrawingModel.Mode.Anchoring:
					//Not Implemented in current version
					drawingSphere.SetActive(false);
					SmartLog.Error(activeMode + " is not implemented!");
					break;
				case DrawingModel.Mode.DrawingSequence:
					//Not Implemented in current version
					drawingSphere.SetActive(false);
					SmartLog.Error(activeMode + " is not implemented!");
					break;
				case DrawingModel.Mode.Selection:
					drawingSphere.SetActive(false);
					SmartLog.Error(activeMode + " is not implemented!");
					break;
				default:
					// Reached only if the enum gains a value with no case here.
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Changes the multiple input states based on given state and previous state of them
		/// </summary>
		private void HandleInput()
		{
			//Button was just pressed within this frame
			m_TriggerDown = m_Trigger && !m_TriggerHold;
			//Button was just released within this frame
			m_TriggerUp = !m_Trigger && m_TriggerHold;
			//Button is coldpressed
			m_TriggerHold = m_Trigger;
		}

		/// <summary>
		/// Updates color and size and calls respective method depending on input.
		/// </summary>
		private void HandleDrawing()
		{
			// Colour and size are re-applied every frame, so inspector edits show at once on the
			// sphere.
			m_DrawingSphereRenderer.sharedMaterial.color = color;
			float drawingSize = m_DrawingViewModel.TranslateDrawingSize(size);
			drawingSphere.transform.localScale = new Vector3(drawingSize, drawingSize, drawingSize);

			// Order matters: on the press frame StartDrawing runs before DragDrawing, since
			// m_TriggerHold is already true then.
			if (m_TriggerDown)
				m_DrawingViewModel.StartDrawing(drawingSphere.transform.position, m_DrawingSphereRenderer.sharedMaterial,
												drawingSize);

			if (m_TriggerHold)
				m_DrawingViewModel.DragDrawing(drawingSphere.transform.position);

			// The release frame has hold false, so no drag follows StopDrawing.
			if (m_TriggerUp)
				m_DrawingViewModel.StopDrawing(color);
		}

		/// <summary>
		/// Looks for and binds trigger event of the controller
		/// </summary>
		private void InitializeController()
		{
			if (m_ControllerInitialized)
				return;

			// Throws if the controller object has no IControllerPresenter component.
			m_ControllerModelBase = controller.GetComponent<IControllerPresenter>().Controller;

			if (m_ControllerModelBase != null)
			{
				//Triggger Input
				m_ControllerModelBase.AddListener<float>(ControllerInputIdentifier.Trigger,
												  value => m_Trigger = value > m_TriggerThreshhold);
				m_ControllerInitialized = true;
			}
		}
	}
}

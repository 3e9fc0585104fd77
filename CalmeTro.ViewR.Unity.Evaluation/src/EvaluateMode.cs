/*
 * Controller mode state that hosts at most one evaluation runtime per controller. Entering the
 * mode switches the controller's default components and subscribes to a static event. The menu
 * entry raises that event with a new measurement for the pressing controller. Only the
 * EvaluateMode whose presenter matches adopts it, disposing any previous runtime. OnUpdateState
 * drives the runtime each frame, and OnExitState disposes it and restores the components.
 */
using System;

using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using UnityEngine;
using IController = CalmeTro.ViewR.Unity.VR.IControllerPresenter;

#pragma warning disable 1591

namespace CalmeTro.ViewR.Unity.Evaluation
{
    /// <summary>
    /// evaluation mode can be enabled over default controller
    /// and will be active as long it is not disabled by user.
    /// </summary>
    public class EvaluateMode : IModeState
    {
        /// <summary>
        /// Static, so every instance uses the factory passed to the most recently constructed
        /// EvaluateMode.
        /// </summary>
        private static ControllerMeasurementFactory m_MeasureControllerFac;

        public bool IsActive { get; private set; } = false;

        public string Name => "Evaluation Mode";

        internal IController ControllerPresenter { get; private set; }

        private readonly IDefaultControllerComponents m_DefaultControllerComponents;
        private IEvaluationRuntime m_currentRuntime;
        /// <summary>
        /// Static and shared by all instances; each entered mode listens, and the handler filters
        /// by presenter.
        /// </summary>
        private static event Action< ControllerPresenter, IEvaluationRuntime > runtimeChanged;

        public EvaluateMode( IController presenter, ControllerMeasurementFactory controllerMeasurementFactory )
        {
            ControllerPresenter = presenter;
            m_MeasureControllerFac = controllerMeasurementFactory;
            m_DefaultControllerComponents = presenter.DefaultControllerComponents;
        }

        public void OnEnterState()
        {
            runtimeChanged += EvaluateMode_runtimeChanged;

            IsActive = true;

            m_DefaultControllerComponents.SetLocomotionActive( true );
            m_DefaultControllerComponents.SetControllerRepresentationActive( true );
            // The default VR pointer is switched off while in this mode.
            m_DefaultControllerComponents.SetVrPointerActive( false );
            m_DefaultControllerComponents.SetImmersiveMenuActive( true );
        }

        public void OnUpdateState()
        {
            if ( m_currentRuntime != null )
            {
                m_currentRuntime.Evaluate();
            }
        }

        public void OnExitState()
        {
            runtimeChanged -= EvaluateMode_runtimeChanged;

            if ( m_currentRuntime != null )
                m_currentRuntime.Dispose();

            m_currentRuntime = null;

            IsActive = false;
            m_DefaultControllerComponents.SetLocomotionActive( false );
            m_DefaultControllerComponents.SetControllerRepresentationActive( false );
            m_DefaultControllerComponents.SetImmersiveMenuActive( false );
        }

        /// <summary>
        /// Events for other controllers are ignored; for this one the old runtime is disposed
        /// before the new one replaces it.
        /// </summary>
        private void EvaluateMode_runtimeChanged(
            ControllerPresenter presenter,
            IEvaluationRuntime newEvalRuntime )
        {
            if ( presenter == ControllerPresenter )
            {
                if ( m_currentRuntime != null )
                    m_currentRuntime.Dispose( );
                m_currentRuntime = newEvalRuntime;
            }
        }

        [UIEntry(path: "Controller/Evaluation Mode/ControllerMeasurement"
            , pName: "Measurement"
            , IconPath = "Sprites/UI/Measure"
            , Order = 50 )
        ]
        private static void ActivateControllerMeasurement( object sender )
        {
            // Menu callback: finds the controller that owns the pressed UI element.
            ControllerPresenter presenter = ( (MonoBehaviour)sender)
                .GetComponentInParent<ControllerPresenter>( );

            // The current mode must be exactly EvaluateMode. Because of the null-conditional
            // Invoke, no measurement is built when no mode is listening.
            if( presenter != null
                && presenter.ModeController.CurrentMode.GetType().Equals( typeof(EvaluateMode) )
                )
                runtimeChanged?.Invoke(
                    presenter,
                    m_MeasureControllerFac.MakeControllerMeasurement
                        ( (EvaluateMode)presenter.ModeController.CurrentMode ) );
        }
    }
}

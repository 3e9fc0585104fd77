/*
 * MonoBehaviour that sets up evaluation mode for a list of controller presenters. After Zenject
 * injects the scene pointer and command provider, Start builds one evaluation pointer and factory
 * shared by all presenters. It reads availability from a settings asset and registers an
 * EvaluateMode on each presenter, or defers registration until the presenter reports it is
 * initialized. Its static menu callbacks switch the pressing controller into evaluation mode,
 * leaving grab mode first, or back to the default mode.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using CalmeTro.StateMachine;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Physics;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using UnityEngine;
using Zenject;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.ViewR.Unity.Evaluation
{
    public class EvaluationModeActivator : MonoBehaviour
    {
        private IScenePointer m_ScenePointer;

        [SerializeField]
        private List<ControllerPresenter> m_controllerPresenter;
        /// <summary>
        /// Layers hit by the fallback raycast when the scene pointer finds nothing.
        /// </summary>
        public LayerMask m_EnvironmentMask;

        private EvaluationModeSettings m_evaluationModeSettings;
        private ControllerMeasurementFactory m_ContMeasureFac;

        /// <summary>
        /// property to access if current evaluation mode environment
        /// is available and activation button should be visible
        /// <summary>
        public static bool ModeAvailable { get; private set; } = true;
        /// <summary>
        /// Static so the static menu callbacks can reach the injected provider; Init sets it.
        /// </summary>
        private static IWorkModeCommandProvider m_WorkModeCommandProvider;
        /// <summary>
        /// Maximum ray length for both the scene pointer and the environment fallback.
        /// </summary>
        [SerializeField] private int m_EvalPointerLength = 20;

        [ Inject ]
        public void Init( IScenePointer scenePointer, IWorkModeCommandProvider workModeCommandProvider )
        {
            m_ScenePointer = scenePointer;
            m_WorkModeCommandProvider = workModeCommandProvider;
        }

        private void Start()
        {
            EvaluationPointer evaluationPointer = new EvaluationPointer( m_ScenePointer, m_EnvironmentMask, m_EvalPointerLength );
            m_ContMeasureFac = new ControllerMeasurementFactory( evaluationPointer );
            // A missing config bundle or settings asset leaves the settings null, which makes
            // ModeAvailable false and hides both menu entries.
            m_evaluationModeSettings = AssetBundleProvider.GetAssetBundle( "config" )?
                .LoadAsset<EvaluationModeSettings>( nameof(EvaluationModeSettings) );

            ModeAvailable = m_evaluationModeSettings != null
                            && m_evaluationModeSettings.IsEvaluationModeAvailable;

            foreach ( var presenter in m_controllerPresenter )
            {

                // Presenters that are not yet initialized are registered when their Initialized
                // event fires.
                if ( presenter.IsInitalized )
                    Register(presenter);
                else 
                    presenter.Initialized += () => Register(presenter);
            }
        }

        void Register( ControllerPresenter presenter )
        {
            presenter.ModeController.RegisterMode( new EvaluateMode( presenter, m_ContMeasureFac) );
            presenter.Initialized -= () => Register( presenter );
        }

        [UIEntry( path: "Controller/Default Mode/Evaluation Mode"
            , pName: "Evaluation Mode"
            , IconPath = "Sprites/UI/Evaluation"
            , CloseOnClick = false
            , pVisible = nameof(ModeAvailable)
            , Order = 110 )
        ]
        [UIEntry( path: "Controller/Grab Mode/Evaluation Mode"
            , pName: "Evaluation Mode"
            , IconPath = "Sprites/UI/Evaluation"
            , CloseOnClick = false
            , pVisible = nameof(ModeAvailable)
            , Order = 110 )
        ]
        internal static void ActivateEvaluationMode( object sender )
        {
            // Callback for the menu entries in default and grab mode; clicks from outside a
            // controller are ignored.
            IControllerPresenter presenter = ((MonoBehaviour)sender)
                .GetComponentInParent<IControllerPresenter>();
            if (presenter == null)
                return;

            // Grab mode is left through the work-mode command first; if that command is null, it
            // is skipped.
            DeactivateGrabModeIfNeeded(presenter);

            presenter.ModeController.TryActivateMode( typeof(EvaluateMode) );
        }

        private static void DeactivateGrabModeIfNeeded(IControllerPresenter presenter)
        {
            if (presenter.ModeController.CurrentMode is GrabMode)
                m_WorkModeCommandProvider.ActivateWorkModeCommand?.Execute(presenter);
        }

        [UIEntry( path: "Controller/Evaluation Mode/Back"
            , pName: "Back"
            , IconPath = "Sprites/UI/Back"
            , CloseOnClick = false
            , Order = 0 )
        ]
        private static void Back( object sender )
        {
            ((MonoBehaviour)sender).GetComponentInParent<ControllerPresenter>( )?
                .ModeController.TryActivateMode( typeof(DefaultMode) );
        }
    }
}

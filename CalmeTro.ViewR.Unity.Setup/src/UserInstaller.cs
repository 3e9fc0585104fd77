/*
 * Binds the independent viewport stack from scene references set in the inspector: cameras,
 * position transformator, camera controller, gizmo pointer, selection, CAD and walk motion
 * controllers, cursor, toggle button and viewport controller. Three settings objects are created
 * in InstallBindings and passed to several bindings as constructor arguments. Bindings marked
 * NonLazy are built when the container starts, not when first requested. The HMD head object must
 * already be bound under "HMDUserHead" (ViewRUsersInstaller does this) before this installer runs,
 * because it is resolved during installation.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.IndependentViewport.Settings;
using CalmeTro.IndependentViewport.SubControllers;
using CalmeTro.IndependentViewport.UI;
using CalmeTro.Unity.BaseEngine.Adapters;
using CalmeTro.ViewR.Unity.UI;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class UserInstaller : MonoInstaller
    {
        [Header("General")]
        public IndependentCameras IndependentCameras;

        public Transform IndependentViewportTransform;

        [Header("Controller")]
        public ControllerPresenter[] ControllerPresenters;

        [Header("References")]
        public GameObject Representation;

        public LayerMask ViewportGizmoLayer;

        public GameObject FillImage;

        [Header("UI")]
        public string ButtonName;

        public Vector2 ButtonPosition;

        public Sprite CadModeSprite;

        public Sprite WalkModeSprite;

        public Transform UiButtonParentTransform;

        private GeneralSettings m_GeneralSettings;
        private WalkModeSettings m_WalkModeSettings;
        private CadModeSettings m_CadModeSettings;

        public override void InstallBindings()
        {
            // Fresh settings on each InstallBindings. The same GeneralSettings instance feeds the
            // pointer length, the button color and IndependentViewportController.
            m_GeneralSettings = new GeneralSettings();
            m_WalkModeSettings = new WalkModeSettings();
            m_CadModeSettings = new CadModeSettings();

            Container.Bind<ControllerPresenter[]>().FromInstance(ControllerPresenters);
            Container.Bind<ICamera>().FromInstance(IndependentCameras);
            // The viewport transform is passed as a constructor argument, so it must be assigned
            // in the inspector.
            Container.Bind<IPositionTransformator>().To<PositionTransformatorAdapter>().AsSingle().WithArguments(IndependentViewportTransform);
            Container.Bind<IViewportCameraController>().To<ViewportCameraController>().AsSingle();

            // PointerLength is read here, while binding, and the pointer and the selection
            // controller both receive it.
            Container.Bind<GizmoPointer>().AsSingle().WithArguments(ViewportGizmoLayer, m_GeneralSettings.PointerLength);
            Container.Bind<ISelectionController>().To<SelectionController>().AsSingle()
                .WithArguments(IndependentViewportTransform, Representation, m_GeneralSettings.PointerLength).NonLazy();
            // Two IMotionController bindings share one contract and differ only by id. Consumers
            // must inject with Id nameof(CadMotionController) or nameof(WalkMotionController); an
            // unnamed IMotionController request matches neither.
            Container.Bind<IMotionController>().WithId(nameof(CadMotionController)).To<CadMotionController>().AsSingle()
                .WithArguments(IndependentViewportTransform, Representation, m_CadModeSettings).NonLazy();
            Container.Bind<ICursorController>().To<CursorController>().AsSingle();
            Container.Bind<IMotionController>().WithId(nameof(WalkMotionController)).To<WalkMotionController>().AsSingle()
                .WithArguments(IndependentViewportTransform, Representation, m_WalkModeSettings).NonLazy();
            Container.Bind<IToggleButton>().To<ToggleButton>().AsSingle().WithArguments(ButtonName, UiButtonParentTransform,
                ButtonPosition, CadModeSprite, WalkModeSprite, m_GeneralSettings.ButtonImageColor);
            Container.Bind<IIndependentViewportController>().To<IndependentViewportController>().AsSingle().WithArguments(m_GeneralSettings).NonLazy();

            // ResolveId runs during installation and throws if no "HMDUserHead" binding exists
            // yet. The cast to GameObject fails if the bound object is of another type.
            object headObject = Container.ResolveId<object>("HMDUserHead");
            // MovementBasedCameraActivator is added as a new component on the HMD head object, not
            // on this installer's object.
            Container.Bind<MovementBasedCameraActivator>().FromNewComponentOn((GameObject)headObject)
                .AsSingle().NonLazy();

            Container.Bind<FillImageController>().AsSingle().WithArguments(FillImage).NonLazy();
        }
    }
}

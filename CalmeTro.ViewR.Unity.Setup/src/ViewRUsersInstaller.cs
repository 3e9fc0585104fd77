/*
 * Publishes the scene's three user heads and three user parents under string ids as object.
 * CustomViewRUserFactory and UserInstaller read them by these ids. Also routes ViewRUserFactory
 * creation through CustomViewRUserFactory, builds selection data from a JSON colors file in
 * StreamingAssets, and binds the command invoker and the multi-item transform executor.
 */
using System.IO;
using CalmeTro.IndependentViewport.SubControllers;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Gizmo;
using CalmeTro.ViewR.IO.Utils;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Scene.Landing;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using UnityEngine;
using Zenject;
using HierarchyView = CalmeTro.ViewR.Unity.Scene.Landing.HierarchyView;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class ViewRUsersInstaller : MonoInstaller
    {
        [Header("User Heads")]
        [SerializeField]
        private GameObject m_ViewPortUserHead;
        [SerializeField]
        private GameObject m_PowerwallUserHead;
        [SerializeField]
        private GameObject m_HMDUserHead;

        [Header("User Parents")]
        [SerializeField]
        GameObject m_ViewPortParent;
        [SerializeField]
        GameObject m_PowerwallParent;
        [SerializeField]
        GameObject m_HMDUserParent;

        /// <summary>
        /// Injected into the installer itself, so these fields are already set when
        /// CreateSelectionData runs.
        /// </summary>
        [Inject]
        IJsonFileLoader m_JsonFileLoader;
        [Inject]
        IJsonFileSaver m_JsonFileSaver;        

        private const string SelectorColorsConfigFilePath = @"Config/SelectorColorsConfig.json";

        public override void InstallBindings()
        {
            InstallDefaultUsers();

            // NonLazy, so the colors file is read once when the container starts, and that single
            // SelectionData is shared.
            Container.Bind<ISelectionData>().FromMethod(CreateSelectionData).AsSingle().NonLazy();

            Container.Bind<ICommandInvoker>().To<CommandInvoker>().AsSingle();
            Container.Bind<IMultipleItemsTransformExecutor>().To<MultipleItemsTransformExecutor>().AsSingle();
        }

        private void InstallDefaultUsers()
        {
            // The ids must match the Inject Ids used in CustomViewRUserFactory, and the one
            // resolved in UserInstaller, character for character.
            Container.Bind<object>().WithId("ViewPortUserHead").FromInstance(m_ViewPortUserHead);
            Container.Bind<object>().WithId("PowerwallUserHead").FromInstance(m_PowerwallUserHead);
            Container.Bind<object>().WithId("HMDUserHead").FromInstance(m_HMDUserHead);

            Container.Bind<object>().WithId("ViewPortUserParent").FromInstance(m_ViewPortParent);
            Container.Bind<object>().WithId("PowerwallUserParent").FromInstance(m_PowerwallParent);
            Container.Bind<object>().WithId("HMDUserParent").FromInstance(m_HMDUserParent);

            Container.Bind<IUsersConfigProvider>().To<UsersConfigProvider>().AsSingle();

            // Resource path the gizmo instantiator receives as its constructor argument.
            Container.Bind<IGizmoPrefabInstantiator>().To<GizmoPrefabInstantiator>().AsSingle().WithArguments(@"Prefabs/ViewRGizmo");

            // Every ViewRUserFactory.Create call is handled by CustomViewRUserFactory.Create with
            // the given UserTypes.
            Container.BindFactory<UserTypes, ViewRUser, ViewRUserFactory>().FromFactory<CustomViewRUserFactory>();
        }

        private bool IsDefaultConfig()
        {
            return (AssetBundleProvider.GetAssetBundle("config").name == "config.default");
        }

        private SelectionData CreateSelectionData()
        {
            ISelectorColors selectorColors = LoadSelectionColors();
            var selectionData = new SelectionData
            {
                SelectorColors = selectorColors
            };

            return selectionData;
        }

        private ISelectorColors LoadSelectionColors()
        {
            // The relative path is joined to the platform's StreamingAssets folder, for example
            // <streamingAssetsPath>/Config/SelectorColorsConfig.json.
            string selectorConfigPath = Path.Combine(Application.streamingAssetsPath, SelectorColorsConfigFilePath);
            return m_JsonFileLoader.Load<SelectorColors>(selectorConfigPath);
        }        
    }
}

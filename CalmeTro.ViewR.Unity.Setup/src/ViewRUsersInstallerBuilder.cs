/*
 * Creates the HMD, viewport and powerwall users during installation and binds each under its own
 * id. Unnamed ViewRUser requests from four specific classes resolve to the viewport user, and a
 * ViewRUsers singleton is built eagerly. The injected ViewRUserFactory must come from a container
 * installed before this one.
 */
using CalmeTro.IndependentViewport.SubControllers;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Scene.Landing;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class ViewRUsersInstallerBuilder : MonoInstaller
    {
        [Inject]
        private ViewRUserFactory m_ViewRUserFactory;

        public override void InstallBindings()
        {
            BuildUsers();
        }

        private void BuildUsers()
        {
            CreateAndBindViewRUsers();

            // These conditional bindings only serve unnamed ViewRUser injections into the listed
            // classes. Any other class must ask for a user by id.
            Container.Bind<ViewRUser>().FromResolve("ViewPortUser").WhenInjectedInto<ManipulatorPresenter>().NonLazy();
            Container.Bind<ViewRUser>().FromResolve("ViewPortUser").WhenInjectedInto<NodeViewModelItemCreator>();
            Container.Bind<ViewRUser>().FromResolve("ViewPortUser").WhenInjectedInto<SelectionController>();
            Container.Bind<ViewRUser>().FromResolve("ViewPortUser").WhenInjectedInto<HierarchyView>();

            Container.Bind<ViewRUsers>().AsSingle().NonLazy();
        }

        void CreateAndBindViewRUsers()
        {
            // Each Create adds a ViewRUser component under its parent object right now, during
            // installation, in the order HMD, viewport, powerwall.
            ViewRUser hmdUser = m_ViewRUserFactory.Create(UserTypes.Virtual);
            Container.Bind<ViewRUser>().WithId("HMDUser").FromInstance(hmdUser);

            ViewRUser viewportUser = m_ViewRUserFactory.Create(UserTypes.Local);
            Container.Bind<ViewRUser>().WithId("ViewPortUser").FromInstance(viewportUser);

            ViewRUser powerwallUser = m_ViewRUserFactory.Create(UserTypes.Powerwall);
            Container.Bind<ViewRUser>().WithId("PowerwallUser").FromInstance(powerwallUser);
        }
    }
}

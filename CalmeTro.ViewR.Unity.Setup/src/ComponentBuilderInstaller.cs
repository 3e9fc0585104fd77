/*
 * Registers the building blocks that turn components into view models and views. Nine view-model
 * builders and eleven view builders are each bound to one of two shared interfaces, so neither
 * interface has a single implementation and they can only be resolved together as a collection.
 * Two factories are then bound once each, so every consumer of a factory interface gets the same
 * instance.
 */
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.IO.Spline;
using CalmeTro.ViewR.Pad;
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using Zenject;

using CalmeTro.ViewR.Pad.MetaInfo;
using CalmeTro.ViewR.TrackedObjects;

namespace CalmeTro.ViewR.Unity.Setup
{
    /// <summary>
    /// Zenject installer attached in the scene. It only registers types, so it has no effect until
    /// a scene or project context runs it.
    /// </summary>
    public class ComponentBuilderInstaller : MonoInstaller
    {
        /// <summary>
        /// Adding a builder is one more Bind/To/AsCached block. A type with no binding here is
        /// never created by the container, even if it implements the interface.
        /// </summary>
        public override void InstallBindings()
        {
            // AsCached gives this binding one instance, reused for every request that reaches it.
            // Because the interface has several bindings, injecting a single
            // IComponentViewModelBuilder would be ambiguous, while a list receives all nine.
            Container.Bind<IComponentViewModelBuilder>()
                .To<AdLightComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<MeshComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<MetaDataComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<MetaInfoComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<PadComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<PointCloudComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<SplineComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<TrackedObjectComponentViewModelBuilder>()
                .AsCached();

            Container.Bind<IComponentViewModelBuilder>()
                .To<TrailRendererComponentViewModelBuilder>()
                .AsCached();


            /* View */

            Container.Bind<IComponentViewBuilder>()
                .To<AppearanceComponentViewBuilder>()
                .AsCached();

            // The view side has builders with no view-model counterpart here, such as this one and
            // Appearance and ExistingMesh, and AdLight has a view-model builder but no view
            // builder.
            Container.Bind<IComponentViewBuilder>()
                .To<DragComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<ExistingMeshComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<MeshComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<MetaDataComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<MetaInfoComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<PadComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<PointCloudComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<SplineComponentViewBuilder>()
                .AsCached();

            Container.Bind<IComponentViewBuilder>()
                .To<TrackedObjectComponentViewBuilder>()
                .AsCached();

            // Last of the eleven view builders. The factory bindings below use AsSingle, unlike
            // the per-binding caching used for builders.
            Container.Bind<IComponentViewBuilder>()
                .To<TrailRendererComponentViewBuilder>()
                .AsCached();

            // Bind view model component builder factory

            Container.Bind<IComponentViewModelFactory>()
                .To<ComponentViewModelFactory>()
                .AsSingle();

            // Bind view component builder factory

            Container.Bind<IComponentViewFactory>()
                .To<ComponentViewFactory>()
                .AsSingle();


        }
    }
}

/*
 * Builds view models for nodes created from existing objects. A node must carry ExistingGameObject
 * meta information, otherwise InvalidDataException is thrown. Each ExistingMeshComponent on it
 * becomes an ExistingMeshComponentViewModel runtime component sharing the same provider
 * GameObject. A private helper can also build child view models and attach them to a parent
 * transform.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using UnityEngine;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingNodeViewModelBuilder : INodeViewModelBuilder
    {
        private readonly IComponentViewModelFactory m_ComponentViewModelFactory;

        public ExistingNodeViewModelBuilder(IComponentViewModelFactory componentViewModelFactory)
        {
            m_ComponentViewModelFactory = componentViewModelFactory;
        }

        public INodeViewModel Build(INode node)
        {
            return BuildExistingNodeViewModel(node);
        }

        private ExistingNodeViewModel BuildExistingNodeViewModel(INode node)
        {
            // FirstOrDefault lets a missing entry throw InvalidDataException here instead of an
            // InvalidOperationException from the view model constructor.
            if (node.MetaInformation.FirstOrDefault(x => x.Name == "ExistingGameObject") == null)
                throw new InvalidDataException("Node is not a ExistingNode");

            var viewModel = new ExistingNodeViewModel(node, m_ComponentViewModelFactory);

            AddComponents(node, viewModel);

            return viewModel;
        }

        private static void AddComponents(INode node, IComponentComposition componentComposition)
        {
            // Null components leave the view model without runtime components.
            if (node.Components == null)
                return;

            foreach (IComponent component in node.Components)
            {
                // Only ExistingMeshComponent is mapped; other components, such as
                // AssetBundleComponent, add nothing.
                switch (component)
                {
                    case ExistingMeshComponent existingMeshComponent:
                    {
                        componentComposition.ComponentContainer.AddRuntimeComponent(new ExistingMeshComponentViewModel
                        {
                            ExistingMeshProvider = existingMeshComponent.ExistingMeshProvider
                        });
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Each child goes through the same validation, so a child without ExistingGameObject
        /// throws. The child's transform parent is set before it is added to the parent's
        /// transform.
        /// </summary>
        private void AddChildren(INode node, ITransformable transformable)
        {
            if (node.Children == null)
                return;

            foreach (var child in node.Children)
            {
                var childViewModel = BuildExistingNodeViewModel(child);
                childViewModel.Transform.Parent = transformable;
                transformable.Transform.AddChild(childViewModel);
            }
        }
    }
}

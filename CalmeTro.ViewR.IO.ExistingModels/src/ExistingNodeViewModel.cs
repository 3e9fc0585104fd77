/*
 * Node view model that keeps the GameObject stored in the node's ExistingGameObject meta
 * information. First throws if that entry is missing, which ExistingNodeViewModelBuilder checks
 * before constructing it.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Component;
using System.Linq;
using UnityEngine;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingNodeViewModel : NodeViewModel
    {
        public GameObject ExistingGameObject { get; private set; }

        public ExistingNodeViewModel(INode node,
            IComponentViewModelFactory componentViewModelFactory)
            : base(node, componentViewModelFactory)
        {
            ExistingGameObject = (GameObject)node.MetaInformation.First(x => x.Name == "ExistingGameObject").Value;
        }
    }
}

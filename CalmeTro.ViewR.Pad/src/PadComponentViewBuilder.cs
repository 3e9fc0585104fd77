/*
 * Builds a pad view for a PadComponentViewModel. It adds a PadComponentView to the node's
 * GameObject and instantiates the "Prefabs/Pad" resource as its visualization. It then wires any
 * close button inside to remove this node from the active scene, and binds CurrentUrl and
 * IsEnabled one way.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.View;
using UnityEngine;
using CalmeTro.ViewR.Unity.Common.UI;

namespace CalmeTro.ViewR.Pad
{
    public class PadComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is PadComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            var padView = args.NodeView.gameObject.AddComponent<PadComponentView>();
            padView.Init(args.NodeView);
            // The visualization is set before the bindings so that a CurrentUrl value arriving
            // through them finds a browser in place.
            padView.PadVisualization = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Pad"));

            var closePadButton = padView.PadVisualization.GetComponentInChildren<ClosePadButton>();
            if (closePadButton != null)
            {
                closePadButton.Node = args.NodeView.NodeViewModel.Node;
                // The input must be a PadComponentViewModel whose Application is set; otherwise
                // this line throws.
                closePadButton.Scene = (input as PadComponentViewModel).Application.GetActiveScene();
            }

            var dataBinding = new DataBinding(input, "CurrentUrl", DataBinding.BindingMode.OneWay);
            padView.SetBinding(dataBinding, "CurrentUrl");
            var isEnanbledDataBinding = new DataBinding(input, "IsEnabled", DataBinding.BindingMode.OneWay);
            padView.SetBinding(isEnanbledDataBinding, "IsEnabled");

            return padView;
        }
    }
}

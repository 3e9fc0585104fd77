/*
 * A close button that raises the base Clicked callback and then removes its Node from its Scene.
 * If Scene is unset, only the callback runs.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Pad
{
    public class ClosePadButton : ClosePadButtonBase
    {
        public IScene Scene { get; set; }

        public INode Node { get; set; }

        public override void OnClick(VRPointerEventData e)
        {
            base.OnClick(e);
            Scene?.RemoveNode(Node);
        }
    }
}

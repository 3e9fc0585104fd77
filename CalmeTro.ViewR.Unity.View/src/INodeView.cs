using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using GeoQuaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using GeoVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Contract for a node's display in the scene: selection, visibility, scale correction,
    /// transform and click handling over its child hierarchy.
    /// </summary>
    public interface INodeView
    {
        event NodeView.ScaleCorrectionChangeEventHandler OnScaleCorrectionChange;

        /// <summary>
        /// Maps each component view model of the node to the view built for it.
        /// </summary>
        System.Collections.Generic.Dictionary<IComponentViewModel, IComponentView> Components { get; }

        INodeViewModel NodeViewModel { get; }

        bool IsActive { get; set; }

        CalmeTro.ViewR.Common.User.IUser CurrentUser { get; set; }

        bool IsEnabled { get; set; }

        NodeView Parent { get; }

        bool IsVisibleInHierarchy { get; set; }

        /// <summary>
        /// Correction applied to cancel scale accumulated through parent nodes, so children are not
        /// scaled recursively.
        /// </summary>
        UnityEngine.Vector3 ScaleCorrection { get; }

        GeoVector3 LocalScale { get; }

        GeoVector3 LocalPosition { get; }

        GeoQuaternion LocalRotation { get; }

        bool HasChildren { get; }

        MeshRenderer MeshRenderer { get; }

        bool IsSelected { get; set; }

        bool IsSelectable { get; set; }

        bool ParentIsSelected { get; }

        /// <summary>
        /// Binds the view to its view model and parent; pParent is the parent view, and components
        /// are created through the given factory.
        /// </summary>
        void Init(INodeViewModel nodeVM, NodeView pParent, IComponentViewFactory componentViewFactory);

        /// <summary>
        /// Updates the scaleCorrection using the parents nodeviews updated scaleCorrections
        /// In a way to prevent objects in the hierarchy to be scaled recursively 
        /// because of the floating point Vector3 multiplications
        /// </summary>
        void UpdateScaleCorrection();

        /// <summary>
        /// Applies the transform from the Keyframe.
        /// </summary>
        void ApplyTransform();

        /// <summary>
        /// check if pItem is a child or a nested child (of a child) of this NodeView.
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns>true if is a child or is a nested child (child of a child)</returns>
        bool IsChild(NodeView pItem);

        /// <summary>
        /// default onclick event handler to notify/invoke all components where clicked
        /// </summary>
        /// <param name="e">VR background click event-data</param>
        void OnClick(VR.VREvents.VRPointerEventData e);

        /// <summary>
        /// Refreshes the child node views of this node.
        /// </summary>
        void UpdateChildren();
    }
}

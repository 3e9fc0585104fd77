/*
 * Converts a Unity transform hierarchy into data nodes. CreateNode copies one transform's name,
 * position, rotation and scale into right-handed coordinates and stores the GameObject as
 * ExistingGameObject meta information. BuildComponentStructure walks children recursively,
 * creating a node for each and an ExistingMeshComponent for those with a MeshFilter. That meta
 * information is what the view model builder later requires to recognise an existing node.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

public static class ExistingNodeCreator {
    private static readonly COSConverter CosConverter = new COSConverter();

    public static INode BuildComponentStructure(GameObject parent, INode parentNode) {
        List<INode> children = new List<INode>();
        foreach (Transform item in parent.transform) {
            // A child with an SDKObjectBase component is skipped together with its whole subtree.
            if (item.GetComponent<SDKObjectBase>() || item.gameObject == null) continue;

            List<IComponent> nodeComponents = new List<IComponent>();

            if (item.GetComponent<MeshFilter>() != null)
            {
                var meshComponent = new CalmeTro.ViewR.IO.ExistingModels.ExistingMeshComponent
                {
                    ExistingMeshProvider = item.gameObject
                };
                nodeComponents.Add(meshComponent);
            }

            var node = CreateNode(item, nodeComponents);
            children.Add(node);
            // Children are collected first and appended to parentNode after the loop;
            // grandchildren are attached inside the recursive call.
            BuildComponentStructure(item.gameObject, node);
        }

        foreach (INode child in children) {
            parentNode.Children.Add(child);
        }

        return parentNode;
    }

    public static Node CreateNode(Transform item, IList<IComponent> components) {
        var node = new Node {
            Name = item.gameObject.name,
            LocalPosition = CosConverter.TransformPointToRHS(item.localPosition),
            LocalRotation = CosConverter.TransformQuaternionToRHS(item.localRotation),
            LocalScale = CosConverter.TransformPointToRHS(item.localScale)
        };

        foreach (IComponent component in components) {
            node.Components.Add(component);
        }

        node.MetaInformation.Add(new StaticMetaInformation("ExistingGameObject", item.gameObject, false));
        return node;
    }
}

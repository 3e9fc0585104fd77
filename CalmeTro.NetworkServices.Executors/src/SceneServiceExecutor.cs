/*
 * Applies scene edits received over the network to node view models. The constructor registers
 * seven process names. Each handler resolves its target nodes from the payload's identifier list
 * through LocateNodeViewModel, then changes transform, visibility, selectability or meta
 * information, or disposes the nodes. Secondary identifiers are resolved by walking a path of IDs
 * through transform children. Identifiers that resolve to nothing are dropped, so a message naming
 * no known node changes nothing.
 */
using System;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Transformation;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Executors
{
    public class SceneServiceExecutor : INetworkServiceExecutor
    {
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;
        private readonly INodeViewModelLocator m_NodeViewModelLocator;


        public SceneServiceExecutor(INetworkProcessRegistrator registrator, INetworkSender networkSender, INodeViewModelLocator nodeViewModelLocator)
        {
            m_Registrator = registrator;
            m_NetworkSender = networkSender;
            m_NodeViewModelLocator = nodeViewModelLocator;

            registrator.RegisterProcess("Scene_ViewRProcess_UpdateTransform", HandleUpdateTransform);
            registrator.RegisterProcess("Scene_ViewRProcess_Translate", HandleTranslate);
            registrator.RegisterProcess("Scene_ViewRProcess_Rotate", HandleRotate);
            registrator.RegisterProcess("Scene_ViewRProcess_RemoveNode", HandleRemoveNode);
            registrator.RegisterProcess("Scene_ViewRProcess_UpdateMetaInformation", HandleUpdateMetaInformation);
            registrator.RegisterProcess("Scene_ViewRProcess_UpdateIsSelectable", HandleUpdateIsSelectable);
            registrator.RegisterProcess("Scene_ViewRProcess_UpdateIsVisible", HandleUpdateIsVisible);
        }

        /// <summary>
        /// Position, rotation and scale are each applied only when their key is present, so a
        /// message may update any subset. The payload types become Vector3 and Quaternion through
        /// explicit casts.
        /// </summary>
        private void HandleUpdateTransform(object sender, MessageEventArgs messageEventArgs)
        {
            var payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);

            foreach (var nodeViewModel in nodeViewModels)
            {
                if(payload.Contains("Scene_Data_LocalPosition"))
                    nodeViewModel.Transform.LocalPosition = (Vector3)payload.Get<Vector3Payload>("Scene_Data_LocalPosition");
                if(payload.Contains("Scene_Data_LocalRotation"))
                    nodeViewModel.Transform.LocalRotation = (Quaternion)payload.Get<QuaternionPayload>("Scene_Data_LocalRotation");
                if(payload.Contains("Scene_Data_LocalScale"))
                    nodeViewModel.Transform.LocalScale = (Vector3)payload.Get<Vector3Payload>("Scene_Data_LocalScale");
            }
        }

        /// <summary>
        /// Applies a relative move through Transform.Translate. Without a DeltaPosition key the
        /// nodes are still located but left unchanged.
        /// </summary>
        private void HandleTranslate(object sender, MessageEventArgs messageEventArgs)
        {
            var payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                if (payload.Contains("Scene_Data_DeltaPosition"))
                    nodeViewModel.Transform.Translate((Vector3)payload.Get<Vector3Payload>("Scene_Data_DeltaPosition"));
            }
        }

        /// <summary>
        /// Applies a relative rotation through Transform.Rotate. Nodes stay as they are when
        /// DeltaRotation is absent.
        /// </summary>
        private void HandleRotate(object sender, MessageEventArgs messageEventArgs)
        {
            var payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                if (payload.Contains("Scene_Data_DeltaRotation"))
                    nodeViewModel.Transform.Rotate((Quaternion)payload.Get<QuaternionPayload>("Scene_Data_DeltaRotation"));
            }
        }

        /// <summary>
        /// Removal is done solely by disposing each located node view model. Nothing is sent back.
        /// </summary>
        private void HandleRemoveNode(object sender, MessageEventArgs messageEventArgs)
        {
            IMessagePayload payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                nodeViewModel.Dispose();
            }
        }

        private void HandleUpdateMetaInformation(object sender, MessageEventArgs messageEventArgs)
        {
            IMessagePayload payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                // The same meta information payload is applied to every located node. Each node's
                // entry is looked up by the payload's name.
                var metaInformationPayload  = payload.Get<MetaInformationPayload>("Scene_Data_MetaInformation");
                var metaInformation = nodeViewModel.MetaInformation.GetMetaInformation(metaInformationPayload.Name);
                if (metaInformation == null)
                {
                    // A node lacking an entry of that name gets a new StaticMetaInformation with
                    // an empty value and the payload's Inherit flag. It is added to the node
                    // before the value is written.
                    metaInformation = new StaticMetaInformation(metaInformationPayload.Name, "", metaInformationPayload.Inherit);
                    nodeViewModel.MetaInformation.AddMetaInformation(metaInformation);
                }
                // The value is written the same way into found and newly created entries.
                metaInformationPayload.WriteValueTo(metaInformation);
            }
        }

        private void HandleUpdateIsSelectable(object sender, MessageEventArgs messageEventArgs)
        {
            IMessagePayload payload = messageEventArgs.MessagePayload;
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                // The flag is pushed down each located node's whole subtree. Visibility, by
                // contrast, is set only on the located node itself.
                SetIsSelectableRecursive(nodeViewModel, payload.Get<bool>("Scene_Data_IsSelectable"));
            }
        }

        /// <summary>
        /// Walks Transform.Children depth first. A child that is not an INodeViewModel is skipped
        /// together with everything below it. Example: for a node with children A and B, where A
        /// has child C, the order is node, A, C, B.
        /// </summary>
        private void SetIsSelectableRecursive(INodeViewModel nodeViewModel, bool value)
        {
            if (nodeViewModel == null)
                return;

            nodeViewModel.IsSelectable = value;
            foreach (var child in nodeViewModel.Transform.Children)
            {
                var node = child as INodeViewModel;
                if (node != null)
                    SetIsSelectableRecursive(node, value);
            }
        }

        private void HandleUpdateIsVisible(object sender, MessageEventArgs messageEventArgs)
        {
            IMessagePayload payload = messageEventArgs.MessagePayload;
            // The flag is read once and the same value is applied to every located node's
            // transform.
            var value = payload.Get<bool>("Scene_Data_IsVisible");
            INodeViewModel[] nodeViewModels = LocateNodeViewModel(payload);
            foreach (var nodeViewModel in nodeViewModels)
            {
                nodeViewModel.Transform.IsVisible = value;
            }
        }

        /// <summary>
        /// Collects nodes for every entry of the payload's identifier array according to its kind.
        /// Id, Guid, Primary and DbEntityGuid look up by ID; Name may match several nodes; Path
        /// uses the locator's path lookup; Secondary walks an ID path. Nulls are filtered out at
        /// the end. A node named by two identifiers appears twice, so it is handled twice.
        /// </summary>
        private INodeViewModel[] LocateNodeViewModel(IMessagePayload payload)
        {
            var nodeViewModels = new List<INodeViewModel>();
            var identifiers = payload.Get<NodeIdentificationPayload[]>("Scene_Data_Identifier");

            foreach (var identifier in identifiers)
            {
                switch (identifier.NodeIdentification)
                {
                    case NodeIdentification.Id:
                    case NodeIdentification.Guid:
                        nodeViewModels.Add(m_NodeViewModelLocator.LocateById(identifier.Identifier));
                        break;
                    case NodeIdentification.Name:
                        nodeViewModels.AddRange(m_NodeViewModelLocator.LocateByName(identifier.Identifier));
                        break;
                    case NodeIdentification.Path:
                        nodeViewModels.Add(m_NodeViewModelLocator.LocateByPath(identifier.Identifier));
                        break;
                    // The pCon plug-in (084) names an entity's node by the entity's ID (its top-level
                    // component's ID) and a component below it by "<entity ID>/<component ID>".
                    case NodeIdentification.Primary:
                    case NodeIdentification.DbEntityGuid:
                        nodeViewModels.Add(m_NodeViewModelLocator.LocateById(identifier.Identifier));
                        break;
                    case NodeIdentification.Secondary:
                        nodeViewModels.Add(LocateByIdPath(identifier.Identifier));
                        break;
                    default:
                        // An identification kind not listed above throws and aborts the whole
                        // message, even if earlier identifiers already resolved.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return nodeViewModels.Where(x => x != null).ToArray();
        }

        /// <summary>
        /// Splits on '/' and resolves the first segment by ID. Each later segment is matched only
        /// among the current node's direct children, taking the first whose ID is equal. Example:
        /// for "E/C", node E is found by ID, then its child with ID C.
        /// </summary>
        private INodeViewModel LocateByIdPath(string path)
        {
            var ids = path.Split('/');
            var current = m_NodeViewModelLocator.LocateById(ids[0]);
            // The loop stops as soon as a step finds nothing, and null is returned.
            for (int i = 1; i < ids.Length && current != null; i++)
                current = current.Transform.Children.OfType<INodeViewModel>().FirstOrDefault(x => x.ID == ids[i]);
            return current;
        }
    }
}

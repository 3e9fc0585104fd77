/*
 * Builds scene hierarchy nodes from network payloads and copies transform payload values onto
 * nodes. Transforms are copied part by part. A null payload, or a null position, rotation or
 * scale, leaves that part of the node as it was: the default for a new node, or the current value
 * for an existing one.
 */
namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    using CalmeTro.NetworkServices.Payloads.Data;
    using CalmeTro.NetworkServices.Payloads.Planner;
    using CalmeTro.ViewR.Data.Geometry;
    using CalmeTro.ViewR.Data.Hierarchy;

    public static class NodeFactory
    {
        /// <summary>
        /// The node ID keeps only the text before the first colon, so "12:3" becomes "12"; an ID
        /// with no colon is kept whole. LocalScale is cast from the payload, while position and
        /// rotation keep their defaults.
        /// </summary>
        public static Node Make(ComponentPayload componentPayload)
        {
            var node = new Node
            {
                Name = componentPayload.GUID,
                ID = componentPayload.ID.Split(':')[0],
                LocalScale = (Vector3)componentPayload.LocalScale
            };

            return node;
        }

        /// <summary>
        /// Returns a new node even when transform is null. In that case, and for any null part, the
        /// node keeps its default position, rotation or scale.
        /// </summary>
        public static Node Make(TransformPayload transform)
        {
            var node = new Node();
            if (transform != null)
            {
                if (transform.LocalPosition != null)
                {
                    node.LocalPosition = new Vector3()
                    {
                        x = transform.LocalPosition.X,
                        y = transform.LocalPosition.Y,
                        z = transform.LocalPosition.Z
                    };
                }

                if (transform.LocalRotation != null)
                {
                    // The four quaternion components are copied exactly as received.
                    node.LocalRotation = new Quaternion()
                    {
                        x = transform.LocalRotation.X,
                        y = transform.LocalRotation.Y,
                        z = transform.LocalRotation.Z,
                        w = transform.LocalRotation.W
                    };
                }

                if (transform.LocalScale != null)
                {
                    node.LocalScale = new Vector3() 
                    {
                        x = transform.LocalScale.X,
                        y = transform.LocalScale.Y,
                        z = transform.LocalScale.Z
                    };
                }
            }

            return node;
        }

        /// <summary>
        /// Works like Make(TransformPayload) but writes into an existing node, so only the parts
        /// present in the payload overwrite current values. For example, a payload with only a
        /// position moves the node and leaves its rotation and scale untouched.
        /// </summary>
        public static void Updatetransform(INode node, TransformPayload transform)
        {
            if (transform != null)
            {
                if (transform.LocalPosition != null)
                {
                    node.LocalPosition = new Vector3()
                    {
                        x = transform.LocalPosition.X,
                        y = transform.LocalPosition.Y,
                        z = transform.LocalPosition.Z
                    };
                }

                if (transform.LocalRotation != null)
                {
                    node.LocalRotation = new Quaternion()
                    {
                        x = transform.LocalRotation.X,
                        y = transform.LocalRotation.Y,
                        z = transform.LocalRotation.Z,
                        w = transform.LocalRotation.W
                    };
                }

                if (transform.LocalScale != null)
                {
                    node.LocalScale = new Vector3()
                    {
                        x = transform.LocalScale.X,
                        y = transform.LocalScale.Y,
                        z = transform.LocalScale.Z
                    };
                }
            }
        }
    }
}

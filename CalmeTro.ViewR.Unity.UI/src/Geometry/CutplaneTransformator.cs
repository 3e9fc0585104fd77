/*
 * Places a cutplane Transform relative to an anchor Unity Transform. SetPosition offsets the
 * anchor's position along the anchor's own right, up and forward axes. SetRotation picks a world
 * rotation according to the settings' direction. Both work in Unity's left-handed space and
 * convert the result to right-handed coordinates before writing it to the target.
 */
using System;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Geometry {
    /// <summary>
    /// transforms an element so it can be placed in the scene.
    /// </summary>
    internal class CutplaneTransformator : ICutplaneTransformator {
        /// <summary>
        /// <see cref="ICutplaneTransformator.SetPosition"/>
        /// </summary>
        public void SetPosition(CalmeTro.ViewR.Transformation.Transform target, UnityEngine.Transform anchor, CutplaneSettings settings) {
            // For example, an offset of (0, 0, 0.5) puts the plane half a unit along the anchor's
            // forward axis, including any tilt of that axis.
            var positionOffset = Vector3.zero;
            positionOffset += anchor.right * settings.PositionOffset.x;
            positionOffset += anchor.up * settings.PositionOffset.y;
            positionOffset += anchor.forward * settings.PositionOffset.z;
            target.SetWorldPosition(new COSConverter().TransformPointToRHS(anchor.position + positionOffset));
        }

        /// <summary>
        /// <see cref="ICutplaneTransformator.SetRotation"/>
        /// </summary>
        public void SetRotation(CalmeTro.ViewR.Transformation.Transform target, UnityEngine.Transform anchor,
            CutplaneSettings settings)
        {
            // Dropping the vertical part and normalizing keeps only the horizontal heading, so
            // anchor pitch does not matter; a straight-up or straight-down forward leaves a zero
            // vector.
            var forward = anchor.forward;
            forward.y = 0;
            forward.Normalize();

            var rotation = new Quaternion();

            switch (settings.Direction) {
                // For example, a heading of (0.9, 0, 0.4) has the larger x part, so AlignToZ is
                // used.
                case CutplaneDirection.OnAnchorCollinear:
                    // align to the nearest horizontal axis
                    if (Mathf.Abs(forward.x) > Mathf.Abs(forward.z))
                        rotation = AlignToZ(rotation, forward);
                    else
                        rotation = AlignToX(rotation, forward);
                    break;
                case CutplaneDirection.OnAnchorPerpendicularX:
                    rotation = AlignToX(rotation, forward);
                    break;
                case CutplaneDirection.OnAnchorPerpendicularZ:
                    rotation = AlignToZ(rotation, forward);
                    break;
                case CutplaneDirection.OnAnchorPerpendicularY:
                    rotation = AlignPerpendicular(anchor.rotation);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            target.SetWorldRotation(new COSConverter().TransformQuaternionToRHS(rotation));
        }

        private static Quaternion AlignToX(Quaternion rotation, Vector3 forward) {
            // Looks along +X when the heading's z is positive, otherwise along -X.
            rotation.SetLookRotation(forward.z > 0 ? Vector3.right : Vector3.left);
            return rotation;
        }

        private static Quaternion AlignToZ(Quaternion rotation, Vector3 forward) {
            // Looks along -Z when the heading's x is positive, otherwise along +Z.
            rotation.SetLookRotation(forward.x > 0 ? Vector3.back : Vector3.forward);
            return rotation;
        }

        private static Quaternion AlignPerpendicular(Quaternion rotation) {
            // Right-multiplying turns 90 degrees about the anchor's local Y axis, keeping its
            // pitch and roll.
            rotation *= Quaternion.Euler(0, 90, 0);
            return rotation;
        }
    }
}

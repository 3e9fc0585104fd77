/*
 * Immutable bundle of items with a world rotation delta, its world pivot, a world translation
 * delta and a scale delta. It is the rotate-and-translate container's data with the scale
 * container's single float added.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.CommandContainers
{
    public class TransformItemsContainer
    {
        public TransformItemsContainer(ITransformable[] transformables, Quaternion rotationWorldDelta,
            Vector3 positionWorldDelta, Vector3 rotationCenter, float scaleDelta)
        {
            Transformables = transformables;
            RotationWorldDelta = rotationWorldDelta;
            PositionWorldDelta = positionWorldDelta;
            RotationCenter = rotationCenter;
            ScaleDelta = scaleDelta;
        }

        public ITransformable[] Transformables { get; }
        public Vector3 PositionWorldDelta { get; }
        public Quaternion RotationWorldDelta { get; }
        public Vector3 RotationCenter { get; }
        public float ScaleDelta { get; }
    }
}

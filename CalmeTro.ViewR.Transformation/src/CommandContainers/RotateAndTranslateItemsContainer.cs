/*
 * Immutable parameter for the combined move-and-rotate command: the items, a world-space
 * translation, a world-space rotation and the world point that rotation turns around. The command
 * splits it into separate translation and rotation containers.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.CommandContainers
{
    public class RotateAndTranslateItemsContainer
    {
        public RotateAndTranslateItemsContainer(ITransformable[] transformables, Quaternion rotationWorldDelta,
            Vector3 positionWorldDelta, Vector3 rotationCenter)
        {
            Transformables = transformables;
            RotationWorldDelta = rotationWorldDelta;
            PositionWorldDelta = positionWorldDelta;
            RotationCenter = rotationCenter;
        }

        public ITransformable[] Transformables { get; }
        public Vector3 PositionWorldDelta { get; }
        public Quaternion RotationWorldDelta { get; }
        public Vector3 RotationCenter { get; }
    }
}

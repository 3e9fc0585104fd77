/*
 * Immutable parameter for a rotation step: the items, a world-space rotation delta and the world
 * pivot. The executor applies the delta or its inverse around that pivot.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.CommandContainers
{
    public class RotationItemsContainer
    {
        public RotationItemsContainer(ITransformable[] transformables, Quaternion rotationWorldDelta,
            Vector3 rotationCenter)
        {
            Transformables = transformables;
            RotationWorldDelta = rotationWorldDelta;
            RotationCenter = rotationCenter;
        }

        public ITransformable[] Transformables { get; }
        public Quaternion RotationWorldDelta { get; }
        public Vector3 RotationCenter { get; }
    }
}

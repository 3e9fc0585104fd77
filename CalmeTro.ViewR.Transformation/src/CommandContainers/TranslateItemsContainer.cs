/*
 * Immutable parameter for a move step: the items and the world-space offset that is added to each
 * item on execute and subtracted on undo.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.CommandContainers
{
    public class TranslateItemsContainer
    {
        public TranslateItemsContainer(ITransformable[] transformables, Vector3 positionWorldDelta)
        {
            Transformables = transformables;
            PositionWorldDelta = positionWorldDelta;
        }

        public ITransformable[] Transformables { get; }
        public Vector3 PositionWorldDelta { get; }
    }
}

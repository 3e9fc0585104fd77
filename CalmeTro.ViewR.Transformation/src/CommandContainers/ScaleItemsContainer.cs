/*
 * Immutable parameter for a scale step: the items and one amount applied equally to each axis of
 * their local scale.
 */
namespace CalmeTro.ViewR.Transformation.CommandContainers
{
    public class ScaleItemsContainer
    {
        public ScaleItemsContainer(ITransformable[] transformables, float scaleValueDelta)
        {
            Transformables = transformables;
            ScaleValueDelta = scaleValueDelta;
        }

        public ITransformable[] Transformables { get; }
        public float ScaleValueDelta { get; }
    }
}

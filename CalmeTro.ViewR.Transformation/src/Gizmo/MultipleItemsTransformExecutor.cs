/*
 * Applies each kind of transform to every item in a container, one item at a time in array order.
 * Undo applies the opposite delta: the inverse quaternion around the same pivot, the negated
 * offset, or the same scale amount subtracted. No state is kept between calls, so undo depends
 * only on receiving the same container values.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation.CommandContainers;

namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public class MultipleItemsTransformExecutor : IMultipleItemsTransformExecutor
    {
        public void RotateExecute(RotationItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.RotateAround(container.RotationWorldDelta, container.RotationCenter,
                    Space.World);
        }

        public void RotateUnexecute(RotationItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.RotateAround(container.RotationWorldDelta.Inverse(), container.RotationCenter,
                    Space.World);
        }

        public void TranslateExecute(TranslateItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.Translate(container.PositionWorldDelta, Space.World);
        }

        public void TranslateUnexecute(TranslateItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.Translate(container.PositionWorldDelta * -1, Space.World);
        }

        public void ScaleExecute(ScaleItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.LocalScale += Vector3.One * container.ScaleValueDelta;
        }

        public void ScaleUnexecute(ScaleItemsContainer container)
        {
            foreach (ITransformable transformable in container.Transformables)
                transformable.Transform.LocalScale -= Vector3.One * container.ScaleValueDelta;
        }
    }
}

/*
 * Exercises item transforms and the undoable commands that change them, on a child placed under a
 * parent that is moved, turned and scaled, so every result depends on the parent's frame. Commands
 * run through the static CommandManager, whose history is cleared before each test. Commands sent
 * for a transform are undone and redone per object, while those without a sender are undone in
 * plain last-in order. Positions are checked within a small tolerance, with expected values traced
 * from the parent's offset of (10,0,0), its 90 degree Y turn and its scale of 2.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Commands;
using CalmeTro.ViewR.Transformation.Gizmo;
using NUnit.Framework;

namespace CalmeTro.ViewR.Transformation.Tests
{
    public class TransformCommandTests
    {
        /// <summary>
        /// Bare transformable whose Transform is created with the item itself as owner.
        /// </summary>
        private class Item : ITransformable
        {
            public Item() { Transform = new Transform(this); }
            public Transform Transform { get; }
        }

        private Item m_Parent;
        private Item m_Child;

        [SetUp]
        public void SetUp()
        {
            // The history is static and shared, so clearing it keeps undo and redo counts from
            // spilling between tests.
            CommandManager.ClearUndoHistory();
            // Parent at (10,0,0), turned 90 degrees about Y and scaled 2; child at local (1,0,0).
            m_Parent = new Item();
            m_Parent.Transform.LocalPosition = new Vector3(10, 0, 0);
            m_Parent.Transform.LocalRotation = new Quaternion(0, 90, 0);
            m_Parent.Transform.LocalScale = new Vector3(2, 2, 2);
            m_Child = new Item();
            m_Child.Transform.Parent = m_Parent;
            // The link is made from both sides: through the child's Parent and through the
            // parent's child list.
            m_Parent.Transform.AddChild(m_Child);
            m_Child.Transform.LocalPosition = new Vector3(1, 0, 0);
        }

        [Test]
        public void MoveRotateScaleInEachSpaceThenUndoAndRedoThroughCommandManager()
        {
            Transform child = m_Child.Transform;
            var executor = new MultipleItemsTransformExecutor();
            var items = new ITransformable[] { m_Child };
            Vector3 startWorld = child.GetWorldPosition();
            // Local (1,0,0) is scaled to (2,0,0), turned 90 degrees about Y to (0,0,-2), then
            // offset by (10,0,0).
            AssertClose(startWorld, new Vector3(10, 0, -2));

            // World: the item moves by exactly the world delta, whatever its parent does.
            CommandManager.ExecuteCommand(new TranslateMultipleItemsCommand(executor), new TranslateItemsContainer(items, new Vector3(0, 4, 0)));
            AssertClose(child.GetWorldPosition(), new Vector3(10, 4, -2));
            // World: a 90 degree turn about Y around the parent's origin carries the item round it.
            CommandManager.ExecuteCommand(new RotateMultipleItemsCommand(executor),
                new RotationItemsContainer(items, new Quaternion(0, 90, 0), new Vector3(10, 0, 0)));
            // The offset from the centre, (0,4,-2), turns to (-2,4,0), which gives (8,4,0).
            AssertClose(child.GetWorldPosition(), new Vector3(8, 4, 0));
            // Local: the delta is given in the parent's frame, which is scaled 2 and turned.
            AssertClose(child.LocalPosition, new Vector3(0, 2, -1));
            CommandManager.ExecuteCommand(child.MoveItemCommand, new Vector3(1, 0, 0));
            AssertClose(child.LocalPosition, new Vector3(1, 2, -1));
            // Local (1,2,-1) is scaled to (2,4,-2), turned to (-2,4,-2), and then the parent's
            // (10,0,0) is added.
            AssertClose(child.GetWorldPosition(), new Vector3(8, 4, -2));
            // Object: a turn about the item's own X axis (its world rotation is now 180 about Y)
            // tips its Y axis onto world -Z.
            CommandManager.ExecuteCommand(child.RotateItemCommand, new Quaternion(90, 0, 0));
            AssertClose(child.TransformDirection(new Vector3(0, 1, 0), Space.Object, Space.World), new Vector3(0, 0, -1));
            CommandManager.ExecuteCommand(new ScaleMultipleItemsCommand(executor), new ScaleItemsContainer(items, 0.5f));
            // The container's 0.5 takes a scale of 1 to 1.5, not to 0.5.
            AssertClose(child.LocalScale, new Vector3(1.5f, 1.5f, 1.5f));
            var afterAll = (child.LocalPosition, child.LocalRotation, child.LocalScale);

            // The child's own commands are undone by sender, the sender-less ones in order.
            Assert.That(CommandManager.CanUndoCommandForObject(child), Is.True);
            // These two calls undo the rotate and the move sent for the child, newest first; the
            // next three undo scale, rotate and translate.
            child.UndoCommand.Execute(null);
            child.UndoCommand.Execute(null);
            Assert.That(CommandManager.CanUndoCommandForObject(child), Is.False);
            CommandManager.UndoLastCommand();
            CommandManager.UndoLastCommand();
            CommandManager.UndoLastCommand();
            AssertClose(child.LocalPosition, new Vector3(1, 0, 0));
            // Rotation is compared exactly, not within the tolerance.
            Assert.That(child.LocalRotation == Quaternion.Identity(), Is.True);
            AssertClose(child.LocalScale, Vector3.One);
            AssertClose(child.GetWorldPosition(), startWorld);

            // Redo runs the sender-less commands first and the child's two afterwards, an order
            // unlike the original, yet the end state must still match the one saved before
            // undoing.
            for (int i = 0; i < 3; i++)
                CommandManager.RedoLastCommand();
            CommandManager.RedoCommandForObject(child);
            CommandManager.RedoCommandForObject(child);
            AssertClose(child.LocalPosition, afterAll.LocalPosition);
            Assert.That(child.LocalRotation == afterAll.LocalRotation, Is.True);
            AssertClose(child.LocalScale, afterAll.LocalScale);
        }

        [Test]
        public void CombinedMoveAndRotateAroundACentreUndoesToTheStart()
        {
            var executor = new MultipleItemsTransformExecutor();
            var items = new ITransformable[] { m_Child };
            Vector3 start = m_Child.Transform.GetWorldPosition();
            var turn = new Quaternion(0, 90, 0);
            // A move of (1,0,0), then a 90 degree turn about Y around (10,0,0); undo must put the item back.
            var commands = new (IUndoCommand, object)[]
            {
                (new MoveAndRotateItemCommandItemsCommand(executor), new RotateAndTranslateItemsContainer(items, turn, new Vector3(1, 0, 0), new Vector3(10, 0, 0))),
                (new TransformMultipleItemsCommand(executor), new TransformItemsContainer(items, turn, new Vector3(1, 0, 0), new Vector3(10, 0, 0), 0.5f)),
            };
            // Each command is undone straight after it runs, so every pair must return the item to
            // its start on its own.
            foreach (var (command, param) in commands)
            {
                command.Execute(param);
                command.UnExecute(param);
                AssertClose(m_Child.Transform.GetWorldPosition(), start);
            }
        }

        [Test]
        public void SpaceConversionsAreInverseAndTranslateFollowsTheSpace()
        {
            Transform child = m_Child.Transform;
            var point = new Vector3(1, 2, 3);
            foreach (var space in new[] { Space.Local, Space.Object })
            {
                // Going from world into the space and back must give the point again, for
                // positions and, in the other order, for vectors.
                AssertClose(child.TransformPosition(child.TransformPosition(point, Space.World, space), space, Space.World), point);
                AssertClose(child.TransformVector(child.TransformVector(point, space, Space.World), Space.World, space), point);
            }

            child.LocalScale = new Vector3(3, 3, 3);
            child.Translate(new Vector3(1, 0, 0), Space.Object);
            // With its rotation still identity, an object-space step of 1 is scaled by the child's
            // own 3, so x goes from 1 to 4.
            AssertClose(child.LocalPosition, new Vector3(4, 0, 0));
            Vector3 before = child.GetWorldPosition();
            child.Translate(new Vector3(0, 0, 1), Space.World);
            // World (0,0,1) in the parent's frame is turned back by -90 degrees about Y to
            // (-1,0,0) and halved by the scale to (-0.5,0,0), so 4 becomes 3.5.
            AssertClose(child.LocalPosition, new Vector3(3.5f, 0, 0));
            AssertClose(child.GetWorldPosition() - before, new Vector3(0, 0, 1));
        }

        [Test]
        public void ResetIsOfferedOnlyAfterAChangeAndIsUndoable()
        {
            Transform child = m_Child.Transform;
            child.InitPosition = new Vector3(1, 0, 0);
            child.InitRotation = Quaternion.Identity();
            child.InitScale = Vector3.One;
            // The local values equal the initial ones, so there is nothing to reset.
            Assert.That(child.ResetLocalCommand.CanExecute(null), Is.False);

            child.LocalPosition = new Vector3(5, 5, 5);
            CommandManager.ExecuteCommand(child.ResetLocalCommand);
            AssertClose(child.LocalPosition, new Vector3(1, 0, 0));
            // The reset was recorded for the child, so it is undone by object.
            CommandManager.UndoCommandForObject(child);
            AssertClose(child.LocalPosition, new Vector3(5, 5, 5));
        }

        [Test]
        public void VisibilityInHierarchyFollowsTheParent()
        {
            var changes = 0;
            m_Child.Transform.VisibilityInHierarchyChanged += (s, visible) => changes++;

            m_Parent.Transform.IsVisible = false;
            Assert.That(m_Child.Transform.IsVisibleInHierarchy, Is.False);
            // Hiding the parent changes only the derived hierarchy state; the child's own flag
            // stays set.
            Assert.That(m_Child.Transform.IsVisible, Is.True);
            m_Parent.Transform.IsVisible = true;
            Assert.That(m_Child.Transform.IsVisibleInHierarchy, Is.True);
            // One event fires for hiding and one for showing again.
            Assert.That(changes, Is.EqualTo(2));
        }

        private static void AssertClose(Vector3 actual, Vector3 expected)
        {
            // Passes when the difference vector is shorter than 1e-4; on failure the message shows
            // both vectors.
            Assert.That((actual - expected).Magnitude(), Is.LessThan(1e-4f), $"{actual} != {expected}");
        }
    }
}

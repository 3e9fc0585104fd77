/*
 * Undoable command that returns a Transform to its initial position, scale and rotation. Each
 * Execute pushes the current local state onto a stack and each UnExecute pops the latest one, so
 * repeated resets undo in last-in, first-out order. Its enabled state is re-queried through
 * CommandManager.RequerySuggested.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Transformation
{
	internal class ResetCommand : IUndoCommand
	{
		public ResetCommand(Transform m_transform)
		{
			m_Sender = m_transform;
		}

		public object Sender => m_Sender;

		public event System.EventHandler CanExecuteChanged
		{
			add => CommandManager.RequerySuggested += value;
			remove => CommandManager.RequerySuggested -= value;
		}

		public bool CanExecute(object pParam)
		{
			// Enabled while any local value differs from its initial value. Positions and scales
			// are compared with Equals, and rotations with Quaternion.Compare using a tolerance of
			// 0.0001.
			if (!Equals(m_Sender.LocalPosition, m_Sender.InitPosition) ||
				!Equals(m_Sender.LocalScale, m_Sender.InitScale) ||
			    !Quaternion.Compare(m_Sender.LocalRotation, m_Sender.InitRotation, 0.0001f))
				return true;
			
			return false;
		}

		public void Execute(object pParam)
		{
			var currrentTransformationState =
				System.Tuple.Create(m_Sender.LocalPosition, m_Sender.LocalScale, m_Sender.LocalRotation);
			m_TransformStates.Push(currrentTransformationState);
			
			// ResetTransformation also sets IsVisible to true.
			m_Sender.ResetTransformation();
		}

		public void UnExecute(object pParam)
		{
			// Relies on a matching earlier Execute, because Stack.Pop throws
			// InvalidOperationException on an empty stack.
			var previousTransformationState = m_TransformStates.Pop();
			// Assigning through the properties raises the same change events that the reset itself
			// raised.
			m_Sender.LocalPosition = previousTransformationState.Item1;
			m_Sender.LocalScale = previousTransformationState.Item2;
			m_Sender.LocalRotation = previousTransformationState.Item3;
		}

		private Stack<System.Tuple<Vector3, Vector3, Quaternion>> m_TransformStates =
			new Stack<System.Tuple<Vector3, Vector3, Quaternion>>();

		private Transform m_Sender;
	}
}

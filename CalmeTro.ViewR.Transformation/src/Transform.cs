/*
 * View-model node holding one object's local position, rotation, scale and visibility within a
 * parent/child hierarchy, plus undoable commands that edit them. World-space queries and edits go
 * through the static Math converters, which follow the Parent links reachable from the owning
 * ITransformable. A change of local scale raises world-scale events for this node and every
 * descendant. Hierarchy visibility is recomputed downward whenever a node's own flag or its parent
 * changes. Parent and child list are kept separately: setting Parent does not touch any child
 * list, and AddChild does not set Parent.
 */
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation.Math;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CalmeTro.ViewR.Transformation
{
	public class Transform : ViewModelBase, IEnumerable, INotifyCollectionChanged
	{
		public event EventHandler VisibilityChanged;
		public event EventHandler<bool> VisibilityInHierarchyChanged;

		public event EventHandler<Vector3> LocalPositionChanged;
		public event EventHandler<Quaternion> LocalRotationChanged;
		public event EventHandler<Vector3> LocalScaleChanged;
		public event EventHandler<Vector3> WorldScaleChanged;
		public event EventHandler ParentChanged;
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// The object this node belongs to. The Math converters receive it so they can reach this
		/// node and its ancestors through Transform.Parent.
		/// </summary>
		public ITransformable Transformable { get; private set; }

		public Vector3 InitPosition
		{
			get { return m_initaTranslation; }

			// Setting an initial value also applies it as the current local value and raises the
			// usual change events. ResetTransformation later copies these initial values back.
			set { m_initaTranslation = LocalPosition = value; }
		}

		public Quaternion InitRotation
		{
			get { return m_InitRotation; }

			set { m_InitRotation = LocalRotation = value; }
		}

		public Vector3 InitScale
		{
			get { return m_InitScale; }

			set { m_InitScale = LocalScale = value; }
		}

		public Vector3 LocalScale
		{
			get { return m_LocalScale; }
			set
			{
				// Descendants are notified before this node's own events. Each descendant raises
				// WorldScaleChanged with its recomputed world scale.
				SetProperty(ref m_LocalScale, value);
				PropagateChangeToChildren();
				LocalScaleChanged?.Invoke(this, m_LocalScale);
				OnWorldScaleChanged();
			}
		}

		public Vector3 LocalPosition
		{
			get { return m_localPosition; }
			set
			{
				SetProperty(ref m_localPosition, value);
				LocalPositionChanged?.Invoke(this, m_localPosition);
			}
		}

		public Quaternion LocalRotation
		{
			get { return m_LocalRotation; }
			set
			{
				// The stored rotation is always normalized, so LocalRotationChanged carries the
				// normalized value rather than the one assigned.
				SetProperty(ref m_LocalRotation, value.Normalize());
				LocalRotationChanged?.Invoke(this, m_LocalRotation);
			}
		}

		public bool IsVisible
		{
			get => m_isVisible;
			set
			{
				SetProperty(ref m_isVisible, value);
				// Recomputed before VisibilityChanged fires, so handlers already see the updated
				// IsVisibleInHierarchy.
				ComputeVisibilityInHierarchy();
				OnVisibilityChanged(EventArgs.Empty);
			}
		}

		public bool IsVisibleInHierarchy
		{
			get => m_IsVisibleInHierarchy;
			private set
			{
				SetProperty(ref m_IsVisibleInHierarchy, value);
				OnVisibilityInHierarchyChanged();

				// Iterates a copy of the children. Each child recomputes from this node's new
				// value, and the cascade stops at any child whose result does not change.
				var children = Children;
				foreach (var child in children)
				{
					child.Transform.ComputeVisibilityInHierarchy();
				}
			}
		}

		public ITransformable Parent
		{
			get { return m_parent; }
			set
			{
				// A self-reference or any longer cycle is refused, since the parent walks in the
				// Math classes would loop forever on one.
				var ancestor = value;
				// Walks up from the proposed parent. Reaching this node means it is already an
				// ancestor of the new parent. Reaching null ends the walk and accepts the new
				// parent.
				while (ancestor != null && ancestor != Transformable)
				{
					ancestor = ancestor.Transform.Parent;
				}

				if (ancestor != null)
				{
					SmartLog.UserError("Can't set self view model as parent");
					
					return;
				}

				m_parent = value;
				// The new parent may differ in hierarchy visibility, so that visibility is
				// recomputed before ParentChanged fires.
				ComputeVisibilityInHierarchy();
				ParentChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public ITransformable[] Children
		{
			// Returns a copy, so callers can iterate it while children are being added or removed.
			get { return m_children.ToArray(); }
		}

		public ICommand TransformItemCommand { get; private set; }

		public ICommand MoveAndRotateItemCommand { get; private set; }

		public ICommand MoveItemCommand { get; private set; }

		public ICommand RotateItemCommand { get; private set; }

		public ICommand ResetLocalCommand { get; private set; }

		public ICommand UndoCommand { get; private set; }

		/// <summary>
		/// Each edit command pairs one execute handler with one unexecute handler below and names
		/// this node as its target. ResetLocalCommand is a ResetCommand bound to this node.
		/// </summary>
		public Transform(ITransformable transformable)
		{
			Transformable = transformable;

			TransformItemCommand =
				new RelayUndoCommand(TransformItemExecute, TransformItemUnExecute, this);
			MoveAndRotateItemCommand =
				new RelayUndoCommand(MoveAndRotateItemExecute, MoveAndRotateItemUnExecute, this);
			MoveItemCommand = new RelayUndoCommand(MoveItemExecute, MoveItemUnExecute, this);
			RotateItemCommand = new RelayUndoCommand(RotateItemExecute, RotateItemUnExecute, this);
			UndoCommand = new RelayCommand(UndoCommandExecute, UndoCommandCanExecute);

			ResetLocalCommand = new ResetCommand(this);
		}

		public void AddChild(ITransformable transformable)
		{
			// Only a direct self-reference is refused. The same item added twice is stored twice
			// and raises two Add notifications.
			if (transformable == Transformable)
			{
				SmartLog.UserError("Can't set self view model as child");
				return;
			}

			m_children.Add(transformable);
			CollectionChanged?.Invoke(this,
				new NotifyCollectionChangedEventArgs(
					NotifyCollectionChangedAction.Add, new List<ITransformable> {transformable}));
		}

		public void RemoveChild(ITransformable transformable)
		{
			// Items not in the list are ignored and raise no event. List.Remove drops only the
			// first occurrence.
			if (m_children.Contains(transformable) == false) return;
			m_children.Remove(transformable);

			CollectionChanged?.Invoke(this,
				new NotifyCollectionChangedEventArgs(
					NotifyCollectionChangedAction.Remove, new List<ITransformable> {transformable}));
		}

		public void ClearChildren()
		{
			m_children.Clear();
			CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public virtual void SetWorldPosition(Vector3 worldPosition)
		{
			// World to Local converts through the parent's chain, giving the point in the parent's
			// space, which is where LocalPosition is expressed.
			LocalPosition = PositionTransform.TransformPoint(
				Transformable, worldPosition, Space.World, Space.Local);
		}

		public Vector3 GetWorldPosition()
		{
			return PositionTransform.TransformPoint(Transformable, LocalPosition, Space.Local, Space.World);
		}

		public virtual void SetWorldRotation(Quaternion worldRotation)
		{
			// The conversion goes through the parent's chain, so the result is relative to the
			// parent's world rotation.
			LocalRotation = RotationTransform.TransformQuaternion(
				Transformable, worldRotation, Space.World, Space.Local);
		}

		public Quaternion GetWorldRotation()
		{
			return RotationTransform.TransformQuaternion(Transformable, LocalRotation, Space.Local, Space.World);
		}

		public void Rotate(Quaternion delta, Space space = Space.Object)
		{
			// World pre-multiplies delta onto the world rotation and converts the result back to
			// local. Local and Object both post-multiply the local rotation, so delta acts about
			// this object's own axes.
			switch (space)
			{
				case Space.World:
					SetWorldRotation(delta * GetWorldRotation());
					break;
				case Space.Local:
					LocalRotation *= delta;
					break;
				case Space.Object:
					LocalRotation *= delta;
					break;
			}
		}

		public void RotateAround(Quaternion delta, Vector3 anchorWs, Space space = Space.Object)
		{
			switch (space)
			{
				case Space.World:
				{
					// The offset from the anchor is rotated by delta, and translating by the
					// difference puts the object at anchor + delta * p. Example: anchor at the
					// origin, position (1,0,0), and a half-turn about Y give dp = (-2,0,0), so the
					// new position is (-1,0,0).
					var p = GetWorldPosition() - anchorWs;
					var rotatedPos = delta * p;
					var dp = rotatedPos - p;
					Translate(dp, Space.World);
					Rotate(delta, Space.World);
				}
					break;
				case Space.Local:
				case Space.Object:
				{
					// The anchor is converted into this object's space. The object is shifted in
					// that space by anchorOs - delta * anchorOs, and then its local rotation is
					// post-multiplied by delta.
					var anchorOs = TransformPosition(anchorWs, Space.World, Space.Object);
					var rotatedPos = delta * anchorOs;
					var dp = anchorOs - rotatedPos;
					Translate(dp, Space.Object);
					Rotate(delta, Space.Object);
				}
					break;
			}
		}

		public void Translate(Vector3 delta, Space space = Space.Object)
		{
			switch (space)
			{
				case Space.World:
					// World deltas are converted as vectors into the parent's space, so parent
					// offsets are ignored while parent scales and rotations are taken into
					// account.
					LocalPosition += VectorTransform.TransformVector(Transformable, delta, Space.World, Space.Local);
					break;
				case Space.Local:
					LocalPosition += delta;
					break;
				case Space.Object:
					// Object-space deltas are scaled by this object's local scale and then
					// rotated. With scale (2,2,2) and identity rotation, (1,0,0) moves
					// LocalPosition by (2,0,0).
					LocalPosition += LocalRotation * ScaleTransform.TransformScale(
						this.Transformable, delta, Space.Object, Space.Local);
					break;
			}
		}

		public Vector3 TransformPosition(Vector3 position, Space from, Space to)
		{
			return PositionTransform.TransformPoint(Transformable, position, from, to);
		}

		public Quaternion TransformRotation(Quaternion quat, Space from, Space to)
		{
			return RotationTransform.TransformQuaternion(Transformable, quat, from, to);
		}

		public Vector3 TransformVector(Vector3 vector, Space @from, Space to)
		{
			return VectorTransform.TransformVector(Transformable, vector, from, to);
		}

		public Vector3 TransformDirection(Vector3 direction, Space from, Space to)
		{
			return DirectionTransform.TransformDirection(Transformable, direction, from, to);
		}

		public Vector3 TransformScale(Vector3 scale, Space from, Space to)
		{
			return ScaleTransform.TransformScale(Transformable, scale, from, to);
		}

		public void ResetTransformation()
		{
			// The order of these assignments fixes the order of the change events. Visibility is
			// forced on as part of a reset.
			LocalRotation = InitRotation;
			LocalPosition = InitPosition;
			LocalScale = InitScale;
			IsVisible = true;
		}

		public IEnumerator GetEnumerator()
		{
			return m_children.GetEnumerator();
		}

		private void ComputeVisibilityInHierarchy()
		{
			// Visible in the hierarchy only if this node is visible and, when it has a parent,
			// that parent is visible in the hierarchy. A root depends on its own flag alone.
			var newStatus =
				m_isVisible == false ? false : Parent == null ? true : Parent.Transform.IsVisibleInHierarchy;

			// Assigning only on a change keeps the recursive downward update from re-raising
			// events for subtrees that did not change.
			if (newStatus != IsVisibleInHierarchy)
			{
				IsVisibleInHierarchy = newStatus;
			}
		}

		private void TransformItemExecute(object transform)
		{
			// Expects an object[] holding a boxed float scale delta, a Vector3 move and a
			// Quaternion rotation, in that order. Unboxing any other type throws
			// InvalidCastException.
			object[] transformUpateParameters = (object[]) transform;

			ScaleItemExecute(transformUpateParameters[0]);
			MoveItemExecute(transformUpateParameters[1]);
			RotateItemExecute(transformUpateParameters[2]);
		}

		private void TransformItemUnExecute(object transform)
		{
			object[] transformUpateParameters = (object[]) transform;

			// Undo runs the same three steps in the same order, with each step inverted.
			ScaleItemUnExecute(transformUpateParameters[0]);
			MoveItemUnExecute(transformUpateParameters[1]);
			RotateItemUnExecute(transformUpateParameters[2]);
		}

		private void MoveAndRotateItemExecute(object pParameter)
		{
			// Expects an object[] holding a Vector3 move followed by a Quaternion rotation.
			object[] transformUpateParameters = (object[]) pParameter;

			MoveItemExecute(transformUpateParameters[0]);
			RotateItemExecute(transformUpateParameters[1]);
		}

		private void MoveAndRotateItemUnExecute(object pParameter)
		{
			object[] transformUpateParameters = (object[]) pParameter;

			MoveItemUnExecute(transformUpateParameters[0]);
			RotateItemUnExecute(transformUpateParameters[1]);
		}

		private void MoveItemExecute(object pParameter)
		{
			LocalPosition += (Vector3) pParameter;
		}

		private void MoveItemUnExecute(object pParameter)
		{
			LocalPosition -= (Vector3) pParameter;
		}

		private void RotateItemExecute(object pParameter)
		{
			LocalRotation *= (Quaternion) pParameter;
		}

		private void RotateItemUnExecute(object pParameter)
		{
			// Post-multiplying by the inverse cancels an earlier RotateItemExecute with the same
			// quaternion, as long as nothing else rotated the node in between.
			LocalRotation *= ((Quaternion) pParameter).Inverse();
		}

		private void ScaleItemExecute(object scaleValueDelta)
		{
			// Adds the same delta to every axis, so (1,1,1) with 0.5 becomes (1.5,1.5,1.5).
			LocalScale += new Vector3(1, 1, 1) * (float) scaleValueDelta;
		}

		private void ScaleItemUnExecute(object scaleValueDelta)
		{
			LocalScale -= new Vector3(1, 1, 1) * (float) scaleValueDelta;
		}

		private void UndoCommandExecute(object parameter)
		{
			// CommandManager keeps undo history per object, and this node is the key.
			CommandManager.UndoCommandForObject(this);
		}

		private bool UndoCommandCanExecute(object parameter)
		{
			return CommandManager.CanUndoCommandForObject(this);
		}

		protected void OnVisibilityChanged(EventArgs e)
		{
			var handlers = VisibilityChanged;
			handlers?.Invoke(this, e);
		}

		protected virtual void OnVisibilityInHierarchyChanged()
		{
			VisibilityInHierarchyChanged?.Invoke(this, m_IsVisibleInHierarchy);
		}

		private void PropagateChangeToChildren()
		{
			// Recurses depth-first through all descendants, each raising WorldScaleChanged from
			// its own recomputed world scale.
			m_children.ForEach(x =>
			{
				x.Transform.OnWorldScaleChanged();
				x.Transform.PropagateChangeToChildren();
			});
		}

		private void OnWorldScaleChanged()
		{
			// World scale is the local scale multiplied by every ancestor's scale. For example,
			// local (3,1,1) under a parent of (2,2,2) reports (6,2,2).
			WorldScaleChanged?.Invoke(this, TransformScale(m_LocalScale, Space.Local, Space.World));
		}

		/// <summary>
		/// The defaults give an unscaled, unrotated object at its parent's origin.
		/// </summary>
		private Vector3 m_LocalScale = Vector3.One;
		private Vector3 m_localPosition = Vector3.Zero;
		private Quaternion m_LocalRotation = Quaternion.Identity();

		/// <summary>
		/// Written only through the Init properties. ResetTransformation copies them back to the
		/// local values.
		/// </summary>
		private Vector3 m_initaTranslation;
		private Quaternion m_InitRotation;
		private Vector3 m_InitScale;

		private bool m_isVisible = true;
		private bool m_IsVisibleInHierarchy = true;

		private ITransformable m_parent;

		/// <summary>
		/// Held in insertion order. GetEnumerator iterates this list directly rather than a copy.
		/// </summary>
		private List<ITransformable> m_children = new List<ITransformable>();
	}

	/// <summary>
	/// Marked obsolete with the error flag set, so any reference to this class fails to compile.
	/// Its vector helpers use an ignorePosition flag instead of separate converter classes.
	/// </summary>
	[Obsolete("Will be removed", true)]
	public static class Util
	{
		#region Get

		public static Vector3 GetWorldPosition(ITransformable transformable)
		{
			// Transforming the origin of the object's own space gives the object's world position.
			return Transform(transformable, Vector3.Zero);
		}

		public static Quaternion GetWorldRotation(ITransformable transformable)
		{
			// Applies only the ancestors' rotations to the object's local rotation, which yields
			// its world rotation.
			return TransformRotation(transformable, transformable.Transform.LocalRotation);
		}

		public static Vector3 GetLocalPosition(ITransformable transformable, Vector3 position)
		{
			if (transformable.Transform.Parent != null)
			{
				return InverseTransformPoint(transformable.Transform.Parent, position);
			}

			return position;
		}

		#endregion Get

		#region Transform

		public static Quaternion TransformRotation(
			ITransformable transformable, Quaternion localRotation)
		{
			var currentTransform = transformable;
			var quat = localRotation;

			while (currentTransform.Transform.Parent != null)
			{
				quat = currentTransform.Transform.Parent.Transform.LocalRotation * quat;
				currentTransform = currentTransform.Transform.Parent;
			}

			return quat;
		}

		public static Quaternion InverseTransformRotation(
			ITransformable transformable, Quaternion worldRotation)
		{
			if (transformable.Transform.Parent != null)
			{
				// Pre-multiplying by the inverse of the parent's world rotation expresses
				// worldRotation relative to the parent.
				return GetWorldRotation(transformable.Transform.Parent).Inverse() * worldRotation;
			}

			return worldRotation;
		}

		public static Vector3 TransformPoint(ITransformable transformable, Vector3 position)
		{
			return Transform(transformable, position);
		}

		public static Vector3 InverseTransformPoint(ITransformable transformable, Vector3 position)
		{
			return InverseTransform(transformable, position);
		}

		public static Vector3 TransformPointToParentLocalSpace(
			ITransformable transformable, Vector3 position)
		{
			// One forward step of this object only, taking a point from its own space into its
			// parent's space.
			position = ApplyScalePositionRotation(position,
				transformable.Transform.LocalScale,
				transformable.Transform.LocalPosition,
				transformable.Transform.LocalRotation);

			return position;
		}

		public static Vector3 TransformDirection(ITransformable transformable, Vector3 direction)
		{
			return GetWorldRotation(transformable) * direction;
		}

		public static Vector3 InverseTransformDirection(ITransformable transformable, Vector3 direction)
		{
			return GetWorldRotation(transformable).Inverse() * direction;
		}

		public static Vector3 TransformVector(ITransformable transformable, Vector3 vector)
		{
			return Transform(transformable, vector, true);
		}

		public static Vector3 TransformVectorToParentLocalSpace(
			ITransformable transformable, Vector3 vector)
		{
			vector = ApplyScalePositionRotation(vector,
				transformable.Transform.LocalScale,
				transformable.Transform.LocalPosition,
				transformable.Transform.LocalRotation,
				true);
			return vector;
		}

		public static Vector3 InverseTransformVector(ITransformable transformable, Vector3 vector)
		{
			return InverseTransform(transformable, vector, true);
		}

		public static Vector3 TransformToScaled(ITransformable transformable, Vector3 value)
		{
			// Divides by this object's scale and by every ancestor's. TransformToUnscaled below
			// multiplies by the same factors.
			value.x *= 1 / transformable.Transform.LocalScale.x;
			value.y *= 1 / transformable.Transform.LocalScale.y;
			value.z *= 1 / transformable.Transform.LocalScale.z;
			while (transformable.Transform.Parent != null)
			{
				value.x *= 1 / transformable.Transform.Parent.Transform.LocalScale.x;
				value.y *= 1 / transformable.Transform.Parent.Transform.LocalScale.y;
				value.z *= 1 / transformable.Transform.Parent.Transform.LocalScale.z;

				transformable = transformable.Transform.Parent;
			}

			return value;
		}

		public static Vector3 TransformToUnscaled(ITransformable transformable, Vector3 value)
		{
			value = Vector3.Scale(value, transformable.Transform.LocalScale);
			while (transformable.Transform.Parent != null)
			{
				value = Vector3.Scale(value, transformable.Transform.Parent.Transform.LocalScale);

				transformable = transformable.Transform.Parent;
			}

			return value;
		}

		/// <summary>
		/// With ignorePosition set, every level's offset is dropped, which turns the point
		/// transform into a vector transform.
		/// </summary>
		private static Vector3 Transform(ITransformable transformable, Vector3 position, bool ignorePosition = false)
		{
			var currentTransform = transformable;

			position = ApplyScalePositionRotation(position,
				currentTransform.Transform.LocalScale,
				currentTransform.Transform.LocalPosition,
				currentTransform.Transform.LocalRotation,
				ignorePosition);

			while (currentTransform.Transform.Parent != null)
			{
				position = ApplyScalePositionRotation(position,
					currentTransform.Transform.Parent.Transform.LocalScale,
					currentTransform.Transform.Parent.Transform.LocalPosition,
					currentTransform.Transform.Parent.Transform.LocalRotation,
					ignorePosition);

				currentTransform = currentTransform.Transform.Parent;
			}

			return position;
		}

		private static Vector3 ApplyScalePositionRotation(
			Vector3 position,
			Vector3 localScale,
			Vector3 localPosition,
			Quaternion localRotation,
			bool ignorePosition = false)
		{
			position = Vector3.Scale(position, localScale);
			position = (ignorePosition ? Vector3.Zero : localPosition) + localRotation * position;
			return position;
		}

		private static Vector3 InverseTransform(ITransformable transformable, Vector3 position, bool ignorePosition = false)
		{
			// Stacked so that the root is undone first and the given object last.
			var transforms = new Stack<ITransformable>();

			var currentTransform = transformable;
			transforms.Push(currentTransform);

			while (currentTransform.Transform.Parent != null)
			{
				transforms.Push(currentTransform.Transform.Parent);
				currentTransform = currentTransform.Transform.Parent;
			}

			while (transforms.Count > 0)
			{
				var transform = transforms.Pop();
				position = ApplyInverseScalePositionRotation(position,
					transform.Transform.LocalScale,
					transform.Transform.LocalPosition,
					transform.Transform.LocalRotation,
					ignorePosition);
			}

			return position;
		}

		private static Vector3 ApplyInverseScalePositionRotation(
			Vector3 position,
			Vector3 localScale,
			Vector3 localPosition,
			Quaternion localRotation,
			bool ignorePosition = false)
		{
			// When ignorePosition is set, the offset subtraction is skipped, so only the rotation
			// and the scale are undone.
			position = localRotation.Inverse() * (ignorePosition ? position : position - localPosition);
			position.x *= 1 / localScale.x;
			position.y *= 1 / localScale.y;
			position.z *= 1 / localScale.z;
			return position;
		}

		#endregion Transform
	}
}

/*
 * Implements a scene-graph node whose local transform defaults to the origin, identity rotation
 * and unit scale, with a new GUID string as its ID. Every property setter stores its value and
 * then raises NodeChanged, and the constructor forwards each ListChanged of the Children,
 * Components and MetaInformation lists to the same event, so listeners learn that something
 * changed but not what. Dispose only sets a flag.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.ViewR.Data.Hierarchy
{
    public class Node : INode, IDisposable
    {
        public event EventHandler NodeChanged;

        #region Fields

        private Vector3 m_LocalPosition = new Vector3(0f, 0f, 0f);
        private Quaternion m_LocalRotation = Quaternion.Identity();
        private Vector3 m_LocalScale = new Vector3(1f, 1f, 1f);
        private INode m_Parent;
        private string m_Name;
        private string m_Id;
        private bool m_IsSelectable = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The three lists are created here and hooked at once; the lambdas discard the list's own
        /// arguments and go through OnNodeChanged with EventArgs.Empty.
        /// </summary>
        public Node()
        {
            m_Id = Guid.NewGuid().ToString();

            Components = new ObservableList<IComponent>();
            Components.ListChanged += (s, args) => OnNodeChanged();

            MetaInformation = new ObservableList<IMetaInformation>();
            MetaInformation.ListChanged += (s, args) => OnNodeChanged();

            Children = new ObservableList<INode>();
            Children.ListChanged += (s, args) => OnNodeChanged();
        }
        #endregion Constructors

        #region Properties

        public INode Parent
        {
            get => m_Parent;
            // Only stores the reference; it does not add this node to the parent's Children or
            // remove it from a previous parent.
            set
            {
                m_Parent = value;
                OnNodeChanged();
            }
        }

        public IObservableList<INode> Children { get; }

        public Vector3 LocalPosition
        {
            get => m_LocalPosition;
            // Setters do not compare old and new values, so assigning the same value still raises
            // NodeChanged.
            set
            {
                m_LocalPosition = value;
                OnNodeChanged();
            }
        }

        public Quaternion LocalRotation
        {
            get => m_LocalRotation;
            set
            {
                m_LocalRotation = value;
                OnNodeChanged();
            }
        }

        public Vector3 LocalScale
        {
            get => m_LocalScale;
            set
            {
                m_LocalScale = value;
                OnNodeChanged();
            }
        }

        public IObservableList<IComponent> Components { get; }

        public IObservableList<IMetaInformation> MetaInformation { get; }

        public string Name
        {
            get => m_Name;
            set
            {
                m_Name = value;
                OnNodeChanged();
            }
        }

        public bool IsSelectable
        {
            get => m_IsSelectable;
            set
            {
                m_IsSelectable = value;
                OnNodeChanged();
            }
        }

        /// <summary>
        /// The setter is reachable only through the Node type, because INode exposes ID as
        /// read-only.
        /// </summary>
        public string ID
        {
            get => m_Id;
            set
            {
                m_Id = value;
                OnNodeChanged();
            }
        }

        #endregion Properties

        #region Methods

        private void OnNodeChanged()
        {
            NodeChanged?.Invoke(this, EventArgs.Empty);
        }

        #region IDisposable Implementation

        #region Fields
        private bool disposedValue = false;
        #endregion Fields

        /// <summary>
        /// disposedValue makes every call after the first a no-op; apart from that flag nothing is
        /// released here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        ~Node()
        {
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // SuppressFinalize after Dispose(true) keeps the finalizer from running Dispose(false)
            // again later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Implementation

        #endregion Methods
    }
}

/*
 * Wraps a host entity and relays its transform callbacks and property value changes as .NET
 * events. Subscriptions are attached in the constructor and detached in Dispose, so each instance
 * holds host hooks until it is disposed.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Extensions;
using CalmeTro.ViewR.Data.Geometry;
using X3g.Plugin;
using Color = X3g.Plugin.Color;

namespace CalmeTro.pConInterface.Entity
{
    internal class DbEntityAdapter : IDbEntityAdapter, IDisposable
    {
        private readonly DbEntity m_DbEntity;
        private readonly EntityCallbackHandler m_EntityCallbackHandler;
        /// <summary>
        /// Keeps the id seen at construction, so ID still returns a value if the entity's own Id
        /// later reads empty.
        /// </summary>
        private readonly string m_Id;

        public event EventHandler<ChangedEventArgs> PropertiesChanged;
        public event EventHandler<TransformChangedEventArgs> TransformChanged;

        public bool IsValid => m_DbEntity.Valid;
        /// <summary>
        /// For example, an entity built with id "A" whose Id later reads empty still reports "A".
        /// </summary>
        public string ID => string.IsNullOrEmpty(m_DbEntity.Id) ? m_Id : m_DbEntity.Id;
        public string Layer => m_DbEntity.Layer;
        public DbEntity DbEntity => m_DbEntity;
        public global::CalmeTro.ViewR.Data.Geometry.Color Color => m_DbEntity.Color.Color.ToColorPayload();
        public bool IsVisible => m_DbEntity.IsVisible;

        public DbEntityAdapter(DbEntity dbEntity)
        {
            m_DbEntity = dbEntity;
            m_Id = m_DbEntity.Id;
            m_EntityCallbackHandler = new EntityCallbackHandler(OnTransformChanged);

            m_DbEntity.AddCallbacks(m_EntityCallbackHandler);
            m_DbEntity.GetPropertyProvider().PropertiesChanged += OnPropertiesChanged;
        }

        public void Dispose()
        {
            try
            {
                // Returns early on a null entity; the constructor would already have thrown in
                // that case.
                if (m_DbEntity == null) return;
                m_DbEntity.RemoveCallbacks(m_EntityCallbackHandler);

                // The property provider is only touched while the entity is valid; the transform
                // callback removal above is attempted regardless.
                if (m_DbEntity.Valid)
                    m_DbEntity.GetPropertyProvider().PropertiesChanged -= OnPropertiesChanged;
            }
            catch (Exception ex)
            {
                // Any exception during unsubscribe is written to the console and swallowed, so
                // Dispose never throws.
                Console.WriteLine(ex);
            }
        }

        void OnPropertiesChanged(object sender, PropertiesChangedEventArgs e)
        {
            // Only value-only property changes are forwarded; other property change notifications
            // are dropped.
            if (e.ValuesOnly) PropertiesChanged?.Invoke(this, new ChangedEventArgs(this));
        }

        private void OnTransformChanged(TransformPayload transformPayload)
        {
            TransformChanged?.Invoke(this, new TransformChangedEventArgs(this, transformPayload));
        }
    }
}

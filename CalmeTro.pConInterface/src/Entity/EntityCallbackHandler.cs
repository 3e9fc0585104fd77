/*
 * Bridges host entity callbacks to a delegate: each transform notification's matrix is converted
 * to a TransformPayload and handed on. Transient notifications can optionally be skipped.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Entity
{
    public class EntityCallbackHandler : DbEntityCallbacks
    {
        private readonly Action<TransformPayload> m_TransformChangedHandler;
        private readonly bool m_IgnoreTransient;

        public EntityCallbackHandler(Action<TransformPayload> transformChangedHandler, bool ignoreTransient = false)
        {
            m_TransformChangedHandler = transformChangedHandler;
            m_IgnoreTransient = ignoreTransient;
        }

        public override void NotifyTransform(string pEntityId, GeMatrix pTransform, bool pTransient)
        {
            // Non-short-circuit AND of two bools: the notification is skipped only when skipping
            // is enabled and the change is transient.
            if (m_IgnoreTransient & pTransient) return;
            m_TransformChangedHandler?.Invoke(pTransform.ToTransformPayload());
        }
    }
}

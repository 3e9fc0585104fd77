/*
 * Wraps a single value of type T as field 1, so simple data can use the shared payload interface
 * and the Serialize extension.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class DefaultPayload<T> : ICollaborationPayload
    {
        [ProtoMember(1)]
        public T Data
        {
            get; set;
        }
    }
}

/*
 * Carries a named metadata value and an Inherit flag. The value is wrapped in a generic surrogate
 * so a value of any type can be serialized. WriteValueTo copies it into an IMetaInformation only
 * when the types match exactly.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class MetaInformationPayload : DataPayload
    {
        [ProtoMember(1)]
        public string Name { get; set; }
        [ProtoMember(2)]
        public bool Inherit { get; set; }
        /// <summary>
        /// DynamicType makes the serializer record the surrogate's concrete generic type, so the
        /// right DataSurrogate&lt;T&gt; is rebuilt on read.
        /// </summary>
        [ProtoMember(3, DynamicType = true)]
        private PayloadBase m_Value;

        [ProtoContract]
        private class DataSurrogate<T> : PayloadBase
        {
            [ProtoMember(1)]
            public T Value { get; private set; }

            public DataSurrogate()
            {
            }

            public DataSurrogate(T value)
            {
                this.Value = value;
            }
        }

        /// <summary>
        /// Replaces any value stored before.
        /// </summary>
        public void AddValue<T>(T value)
        {
            this.m_Value = new DataSurrogate<T>(value);
        }

        /// <summary>
        /// T must be exactly the type used in AddValue. For example, AddValue&lt;int&gt; followed
        /// by GetValue&lt;long&gt; throws InvalidCastException. With no value stored, reading Value
        /// throws.
        /// </summary>
        public T GetValue<T>()
        {
            return ((DataSurrogate<T>)this.m_Value).Value;
        }

        public bool WriteValueTo(IMetaInformation metaInformation)
        {
            if (this.m_Value == null) return false;

            // The generic argument of the stored surrogate gives the original value type.
            // metaInformation.Value must already be non-null, or GetType throws.
            var surrogateType = this.m_Value.GetType().GetGenericArguments()[0];
            var destinationType = metaInformation.Value.GetType();
            if (surrogateType == destinationType)
            {
                // T isn't known here, so the wrapped Value property is read through reflection.
                metaInformation.Value = this.m_Value.GetType().GetProperty("Value")?.GetValue(this.m_Value, null);
                return true;
            }

            return false;
        }
    }
}

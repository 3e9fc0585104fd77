/*
 * Serializable key-value message. Each value is wrapped in a generic PrimitiveSurrogate and stored
 * in a dictionary, so values of different types can share one map. Get must use the same type that
 * Add used.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace CalmeTro.NetworkServices.Payloads
{
    [ProtoContract]
    public class MessagePayload : PayloadBase, IMessagePayload
    {
        /// <summary>
        /// DynamicType records each surrogate's concrete generic type, so values come back with
        /// their original type after reading.
        /// </summary>
        [ProtoMember(1, DynamicType = true)]
        private Dictionary<string, PayloadBase> m_State;

        public MessagePayload()
        {
            // A new message starts empty, so Add can be called at once.
            m_State = new Dictionary<string, PayloadBase>();
        }

        [ProtoContract]
        private class PrimitiveSurrogate<T> : PayloadBase
        {
            [ProtoMember(1)]
            public T Value { get; private set; }

            /// <summary>
            /// The private constructor lets the deserializer create an empty surrogate before
            /// filling Value.
            /// </summary>
            private PrimitiveSurrogate()
            {
            }

            public PrimitiveSurrogate(T value)
            {
                this.Value = value;
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a duplicate key and ArgumentNullException
        /// for a null key. It never overwrites an existing value.
        /// </summary>
        public void Add<T>(string key, T value)
        {
            var wrapped = new PrimitiveSurrogate<T>(value);
            m_State.Add(key, wrapped);
        }

        /// <summary>
        /// A missing key throws KeyNotFoundException. A different T throws InvalidCastException:
        /// for example, Add&lt;int&gt;("n", 5) followed by Get&lt;long&gt;("n") fails.
        /// </summary>
        public T Get<T>(string key)
        {
            var wrapped = m_State[key];
            return ((PrimitiveSurrogate<T>)wrapped).Value;
        }

        public bool Contains(string key)
        {
            return m_State.ContainsKey(key);
        }
    }
}

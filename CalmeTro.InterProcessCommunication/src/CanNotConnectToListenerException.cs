/*
 * Exception that TCPByteMessengerClient throws when it cannot connect to the listener. It follows
 * the usual exception pattern, with message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace CalmeTro.InterProcessCommunication
{
    [Serializable]
    public class CanNotConnectToListenerException : Exception
    {
        public CanNotConnectToListenerException()
        {
        }

        public CanNotConnectToListenerException(
            string message) : base(
                                   message)
        {
        }

        public CanNotConnectToListenerException(
            string message,
            Exception inner) : base(
                                    message,
                                    inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data, which a [Serializable] exception needs.
        /// </summary>
        protected CanNotConnectToListenerException(
            SerializationInfo info,
            StreamingContext context) : base(
                                             info,
                                             context)
        {
        }
    }
}

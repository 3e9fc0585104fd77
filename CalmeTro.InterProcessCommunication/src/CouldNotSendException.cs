/*
 * Exception that NetworkStreamMessenger throws when writing to the stream fails. It has the usual
 * message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace CalmeTro.InterProcessCommunication
{
    [Serializable]
    public class CouldNotSendException : Exception
    {
        public CouldNotSendException()
        {
        }

        public CouldNotSendException(
            string message) : base(
                                   message)
        {
        }

        public CouldNotSendException(
            string message,
            Exception inner) : base(
                                    message,
                                    inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data, which a [Serializable] exception needs.
        /// </summary>
        protected CouldNotSendException(
            SerializationInfo info,
            StreamingContext context) : base(
                                             info,
                                             context)
        {
        }
    }
}

using System;

namespace CalmeTro.ViewR.Unity.Configuration.Exceptions
{
    /// <summary>
    /// Exception gets trown, if an value of an attribute in a config file is null.
    /// </summary>
    [Serializable]
    public class AttributeValueNullException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AttributeValueNullException() { }

        /// <summary>
        /// Constructor with message.
        /// </summary>
        /// <param name="message">Message, wich describes the exception.</param>
        public AttributeValueNullException(string message) : base(message) { }

        /// <summary>
        /// Constructor with message and inner exception.
        /// </summary>
        /// <param name="message">Message, wich describes the exception.</param>
        /// <param name="inner">InnerException.</param>
        public AttributeValueNullException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Constructor for serialization purpuses.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Sttreaming context.</param>
        protected AttributeValueNullException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}

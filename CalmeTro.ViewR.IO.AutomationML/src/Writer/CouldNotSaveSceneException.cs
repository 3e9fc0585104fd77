/*
 * Raised by AMLSceneSaver for any save failure, with the underlying exception kept as its inner
 * exception.
 */
using System;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class CouldNotSaveSceneException : Exception
    {
        public CouldNotSaveSceneException()
        {
        }

        public CouldNotSaveSceneException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

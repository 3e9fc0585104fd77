using System;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Interfaces
{
    /// <summary>
    /// Abstraction to have an interface ONLY for offline and in the editor.
    /// </summary>
    public interface ISDKObjectConverter
    {
        /// <summary>
        /// Defines which object types can be built with this converter. 
        /// </summary>
        List<Type> BuildableObjectTypes { get; }

        /// <summary>
        /// Determines whether this converter can convert the specified game object.
        /// </summary>
        /// <param name="sdkObject">The SDK object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can convert the specified game object; otherwise, <c>false</c>.
        /// </returns>
        bool CanConvert(GameObject sdkObject);

        /// <summary>
        /// Converts to view rs object.
        /// </summary>
        /// <param name="sdkObject">The SDK object.</param>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        GameObject ConvertToViewRObject(GameObject sdkObject, string filePath);
    }
}

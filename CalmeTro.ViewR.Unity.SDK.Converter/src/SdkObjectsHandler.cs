/*
 * Converts every SDK component under a root into its ViewR counterpart by running each converter
 * in turn over all found components. The component types to search for come from the converters
 * themselves, and inactive objects are included. A converter handles each game object at most
 * once, even when the object holds several matching components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class SdkObjectsHandler : ISDKObjectsHandler
    {
        private readonly ISDKObjectConverter[] m_SdkObjectConverters;

        public SdkObjectsHandler(IEnumerable<ISDKObjectConverter> sdkObjectConverters)
        {
            m_SdkObjectConverters = sdkObjectConverters.ToArray();
        }

        public void ReplaceSDKObjects(GameObject rootNode, string filePath)
        {
            MonoBehaviour comp;
            var sdkObjects = new List<object>();
            foreach (var type in GetAllSdkObjectTypes())
            {
                // Includes inactive children. An object that holds components of several SDK types
                // appears once per component.
                sdkObjects.AddRange(rootNode.GetComponentsInChildren(type, true));
            }

            if (!sdkObjects.Any()) return;

            foreach (var converter in m_SdkObjectConverters)
            {
                // Created fresh for each converter, so different converters can each handle the
                // same object, while one converter touches a given object only once.
                var convertedObjects = new HashSet<GameObject>();
                foreach (var sdkObject in sdkObjects)
                {
                    // Components already destroyed by an earlier conversion, such as one done with
                    // DestroyImmediate, compare equal to null and are skipped.
                    if (sdkObject == null || ((comp = sdkObject as MonoBehaviour) == null)) continue;

                    var gObj = comp.gameObject;
                    if (gObj == null || !converter.CanConvert(comp.gameObject) || !convertedObjects.Add(gObj)) continue;

                    converter.ConvertToViewRObject(gObj, filePath);
                }
            }
        }

        private List<Type> GetAllSdkObjectTypes()
        {
            var allTypes = new List<Type>();
            foreach (var converter in m_SdkObjectConverters)
            {
                allTypes.AddRange(converter.BuildableObjectTypes);
            }

            return allTypes;
        }
    }
}

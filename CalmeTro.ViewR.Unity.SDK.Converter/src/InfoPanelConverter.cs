/*
 * Replaces each object that holds an InfoPanel with an instance of the SimpleRuntimePad prefab
 * loaded from Resources. The pad is placed under the same parent with the same pose, takes the
 * panel's name and its close, drag and resize settings, loads the panel's source and is tagged
 * with SDKPadObject. The original object is then removed. Any exception along the way is logged,
 * and a new empty object is returned instead of the pad.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class InfoPanelConverter : ISDKObjectConverter
    {
        public List<Type> BuildableObjectTypes
        {
            get
            {
                return new List<Type> {typeof(InfoPanel)};
            }
        }

        public bool CanConvert(GameObject sdkObject)
        {
            return sdkObject.GetComponent<InfoPanel>() != null;
        }

        public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
        {
            try
            {
                // worldPositionStays is true here, and CopyTransform then overwrites the pose
                // anyway.
                var padGo = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/SimpleRuntimePad"), sdkObject.transform.parent, true);
                CopyTransform(sdkObject, padGo);
                SetupPad(sdkObject, padGo, filePath);

                // Destroyed only after SetupPad has read the InfoPanel settings from it.
                DestroySDKObject(sdkObject);

                return padGo;
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }

            return UnityEngine.Object.Instantiate(new GameObject("Null"));
        }

        private static void DestroySDKObject(GameObject sdkObject)
        {
            // Detached first, so the parent no longer lists it even while a deferred Destroy is
            // still pending.
            sdkObject.transform.SetParent(null);
            // In the editor the object is removed at once; otherwise removal waits for the end of
            // the frame.
            if (Application.isEditor)
                UnityEngine.Object.DestroyImmediate(sdkObject);
            else
                UnityEngine.Object.Destroy(sdkObject);
        }

        private static void SetupPad(GameObject sdkObject, GameObject padGO, string filePath)
        {
            padGO.SetActive(true);

            padGO.name = sdkObject.name;

            padGO.AddComponent<SDKPadObject>();
            var panel = sdkObject.GetComponent<InfoPanel>();
            var rtTab = padGO.GetComponent<SimpleRuntimePad>();
            rtTab.IsCloseButtonVisible = panel.IsCloseable;
            rtTab.IsDraggable = panel.IsDraggable;
            rtTab.IsResizeable = panel.IsResizeable;

            var htmlLocation = panel.Source;
            // Relative sources are resolved against the loaded file's folder. For example, a
            // filePath of scenes/model.file with the Source docs/p.html gives scenes/docs/p.html.
            // Without a filePath, the source is used as it is.
            if (panel.SourceIsRelative && !string.IsNullOrEmpty(filePath))
            {
                htmlLocation = Path.Combine(new FileInfo(filePath).DirectoryName, htmlLocation);
            }
            rtTab.LoadSource(htmlLocation);
        }

        private static void CopyTransform(GameObject from, GameObject to)
        {
            to.transform.position = from.transform.position;
            to.transform.rotation = from.transform.rotation;
            // Both objects now share a parent, so copying localScale also matches world scale.
            // Position and rotation are set in world space.
            to.transform.localScale = from.transform.localScale;
        }
    }
}

/*
 * Swaps a ViewRButton for a ViewRButtonInternal on the same object. Its enter, exit and click
 * events are handed over as the same instances, so listeners wired to the SDK button keep working,
 * and the SDK component is then destroyed.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class ViewRButtonConverter : ISDKObjectConverter
    {
        public List<Type> BuildableObjectTypes
        {
            get
            {
                List<Type> returnTypes = new List<Type>();
                returnTypes.Add(typeof(ViewRButton));

                return returnTypes;
            }
        }

        public bool CanConvert(GameObject sdkObject)
        {
            return sdkObject.GetComponent<ViewRButton>() != null;
        }

        public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
        {
            var sdkButton = sdkObject.GetComponent<ViewRButton>();
            var button = sdkObject.AddComponent<ViewRButtonInternal>();
            button.pointerEntered = sdkButton.pointerEntered;
            button.pointerExited = sdkButton.pointerExited;
            button.pointerClicked = sdkButton.pointerClicked;

            // Removal happens at the end of the frame; the new component already holds the events
            // by then.
            UnityEngine.Object.Destroy(sdkButton);

            return sdkObject;
        }
    }
}

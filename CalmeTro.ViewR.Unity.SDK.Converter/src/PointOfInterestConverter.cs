/*
 * Swaps a ViewRPointOfInterest component for a PointOfInterestInternal on the same object. The
 * entered, stay and exited events pass over as the same instances. The object then moves to layer
 * 8, and the original component is destroyed.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class PointOfInterestConverter : ISDKObjectConverter
    {
        public List<Type> BuildableObjectTypes
        {
            get
            {
                List<Type> returnTypes = new List<Type>();
                returnTypes.Add(typeof(ViewRPointOfInterest));

                return returnTypes;
            }
        }

        public bool CanConvert(GameObject sdkObject)
        {
            return sdkObject.GetComponent<ViewRPointOfInterest>() != null;
        }

        public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
        {
            var sdkPop = sdkObject.GetComponent<ViewRPointOfInterest>();
            var pop = sdkObject.AddComponent<PointOfInterestInternal>();
            sdkObject.layer = 8;
            pop.UserEntered = sdkPop.UserEntered;
            pop.UserStay = sdkPop.UserStay;
            pop.UserExited = sdkPop.UserExited;

            // Destroy is deferred to the end of the frame, so GetComponent still finds the
            // component until then.
            UnityEngine.Object.Destroy(sdkPop);

            return sdkObject;
        }
    }
}

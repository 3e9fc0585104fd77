/*
 * Swaps a ViewRToggleButton for a ViewRToggleButtonInternal. Its pointer and toggle events and its
 * initial on state move over, and the SDK component is then destroyed.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
	public class ViewRToggleButtonConverter : ISDKObjectConverter
	{
		public List<Type> BuildableObjectTypes
		{
			get
			{
				List<Type> returnTypes = new List<Type>();
				returnTypes.Add(typeof(ViewRToggleButton));

				return returnTypes;
			}
		}

		public bool CanConvert(GameObject sdkObject)
		{
			return sdkObject.GetComponent<ViewRToggleButton>() != null;
		}

		public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
		{
			var sdkButton = sdkObject.GetComponent<ViewRToggleButton>();
			var button = sdkObject.AddComponent<ViewRToggleButtonInternal>();
			button.PointerEntered = sdkButton.PointerEntered;
			button.PointerExited = sdkButton.PointerExited;
			button.ToggledOn = sdkButton.ToggledOn;
			button.ToggledOff = sdkButton.ToggledOff;
			// Copied before Start runs, so the internal button's Start raises ToggledOn or
			// ToggledOff to match this state.
			button.IsOn = sdkButton.IsOn;

			UnityEngine.Object.Destroy(sdkButton);

			return sdkObject;
		}
	}
}

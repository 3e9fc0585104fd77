/*
 * Swaps a ViewRToggleButtonGroup for a ViewRToggleButtonGroupInternal that keeps its single-toggle
 * setting and its change event, then destroys the SDK component. ViewRToggleButtonConverter
 * converts the child buttons beforehand, in the factory's order, and the group collects them in
 * Start.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
	public class ViewRToggleButtonGroupConverter : ISDKObjectConverter
	{
		public List<Type> BuildableObjectTypes
		{
			get
			{
				List<Type> returnTypes = new List<Type>();
				returnTypes.Add(typeof(ViewRToggleButtonGroup));

				return returnTypes;
			}
		}

		public bool CanConvert(GameObject sdkObject)
		{
			return sdkObject.GetComponent<ViewRToggleButtonGroup>() != null;
		}

		public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
		{
			var sdkToggleButtonGroup = sdkObject.GetComponent<ViewRToggleButtonGroup>();
			var toggleButtonGroup = sdkObject.AddComponent<ViewRToggleButtonGroupInternal>();
			toggleButtonGroup.ForceSingleToggle = sdkToggleButtonGroup.ForceSingleToggle;
			toggleButtonGroup.ActiveToggleButtonChanged = sdkToggleButtonGroup.ActiveToggleButtonChanged;

			UnityEngine.Object.Destroy(sdkToggleButtonGroup);

			return sdkObject;
		}
	}
}

/*
 * Extracts quality and color-search values from an array of "key:value" option strings. Each
 * getter strips single quotes and splits on ':'. It returns the first entry whose key matches
 * exactly and whose value parses as an integer, cast directly to the enum. A null array, or an
 * array with no match, falls back to Middle quality or BaseColors.
 */
using System;
using System.Globalization;

namespace CalmeTro.ViewR.IO.Import.OpenCascade
{
	public class OcOptionsParser
	{
		#region Methods (2) 

		// Public Methods (2) 

		public OCMesh.EQualitySetting GetQualitySetting(string[] settings)
		{
			if (settings != null)
			{
		
				foreach (string setting in settings)
				{
					// For example, "'quality':'4'" becomes ["quality", "4"] and returns VeryHigh.
					var keyValuePair = setting.Replace("'", string.Empty).Split( ':' );
					int settingValue;
					// The cast does no range check, so 7 passes through as an undefined quality,
					// and OCMeshMarshaller maps that to Middle deflections.
					if ( keyValuePair[0].Equals( "quality" ) && int.TryParse( keyValuePair[1], NumberStyles.Any, CultureInfo.InvariantCulture, out settingValue ) )
						return ( OCMesh.EQualitySetting ) settingValue;
				}

			}
			return OCMesh.EQualitySetting.Middle;
		}

		public OCMesh.ColorSetting GetColorSetting( string[] settings )
		{
			if ( settings != null )
			{

				foreach ( string setting in settings )
				{
					var keyValuePair = setting.Replace( "'", string.Empty ).Split( ':' );
					int settingValue;
					// A parsed 0 gives BaseColors and 1 gives AllColors; other numbers pass
					// through undefined, and the mesh marshaller treats them as AllColors.
					if ( keyValuePair[0].Equals( "colorSearch" ) && int.TryParse( keyValuePair[1], NumberStyles.Any, CultureInfo.InvariantCulture, out settingValue ) )
						return ( OCMesh.ColorSetting ) settingValue;
				}

			}
			return OCMesh.ColorSetting.BaseColors;
		}

		#endregion Methods 
	}
}

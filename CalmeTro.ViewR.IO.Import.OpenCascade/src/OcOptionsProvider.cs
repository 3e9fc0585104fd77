/*
 * Returns, per file extension, a JSON-like description of the import options a user can set. It
 * uses single quotes instead of double quotes. STEP files get a quality dropdown and a
 * color-search dropdown, JT files get only color search, and every other extension, IGES included,
 * gets an empty string. The ids 'quality' and 'colorSearch' are the keys OcOptionsParser looks
 * for. Dropdown positions line up with enum values, so 'Medium' at index 2 is Middle and
 * 'Complete' at index 1 is AllColors.
 */
using CalmeTro.ViewR.IO;
using System.IO;

namespace CalmeTro.ViewR.IO.Import.OpenCascade
{
	public class OcOptionsProvider : ISettingsProvider
	{
		#region Methods (5) 

		// Public Methods (1) 

		public string GetSettingsForFile( string filePath )
		{
			// Lowercasing makes the match case-insensitive, so "PART.STEP" gets the STEP settings.
			string extension = Path.GetExtension( filePath ).ToLower();
			if ( extension == ".stp" ||
				extension == ".step" )
				return CreateStepSettings();
			else if ( extension == ".jt" )
				return CreateJTSettings();

			return "";
		}

		private string CreateStepSettings()
		{
			// 'value': '2' preselects Medium, matching the parser's Middle default; colorSearch
			// has no preset value.
			string settings = @"
                {'settings': 
                    [
                       {
                            'id': 'quality',
                            'description':  'Quality',
                            'type': 'dropdown',
                            'value': '2',
                            'values': [ 'Very Low', 'Low', 'Medium', 'High', 'Very High', 'Ultra' ]
                       },
                       {
                            'id': 'colorSearch',
                            'description':  'Color search',
                            'type': 'dropdown',
                            'values': [ 'Fast', 'Complete' ]
                       }
                    ]
                }";

			return settings;
		}

		/// <summary>
		/// Has no quality entry, so any lookup that finds no 'quality' key leaves OcOptionsParser
		/// at Middle.
		/// </summary>
		private string CreateJTSettings()
		{
			string settings = @"
                {'settings': 
                    [                       
                       {
                            'id': 'colorSearch',
                            'description':  'Color search',
                            'type': 'dropdown',
                            'values': [ 'Fast', 'Complete' ]
                       }
                    ]
                }";

			return settings;
		}
		#endregion Methods 
	}
}

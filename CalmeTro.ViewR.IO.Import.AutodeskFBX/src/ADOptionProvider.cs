/*
 * Supplies the description of the options the user can set before import, as a single-quoted
 * JSON-like string. Only FBX files get options: one boolean "separateAnimatedObjects" that
 * defaults to false.
 */
using System.IO;
using CalmeTro.ViewR.IO;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class ADOptionProvider : ISettingsProvider
    {
        public string GetSettingsForFile(string filePath)
        {
            // The extension is lower-cased before the switch, so "model.FBX" also matches the
            // ".fbx" case.
            var extension = Path.GetExtension(filePath).ToLower();
            switch (extension)
            {
                case ".fbx":
                    return CreateStepSettings();
                default:
                    // Any other extension, including none, gets an empty string, meaning no
                    // options.
                    return "";
            }
        }

        private static string CreateStepSettings()
        {
            return 
            @"
                {'settings': 
                    [
                       {
                            'id': 'separateAnimatedObjects',
                            'description':  'Separate animated objects into independent animations (Only relevant for Blender exports)',
                            'type': 'boolean',
                            'value': 'false'
                       }
                    ]
                }";
        }
    }
}

/*
 * Builds the import settings description for a point cloud file as a JSON-like string in single
 * quotes. It offers a preview label plus row-skip, column-skip, density, separator and format
 * fields. The preview shows the file's first ten lines, each followed by a backslash and n, which
 * a JSON reader turns into a line break inside the label value.
 */
using CalmeTro.ViewR.Common.Messaging;
using CalmeTro.ViewR.Common.Serialize;
using CalmeTro.ViewR.Common.Settings;
using CalmeTro.ViewR.Common.UI;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.Enums;
using CalmeTro.ViewR.Common.UI.Routes;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.Common.UI.ViewModel;
using System.IO;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudSettingsProvider : ISettingsProvider
    {
        public string GetSettingsForFile(string filePath)
        {
            string firstLines = "";
            // A missing file leaves the preview empty while the other fields are still returned.
            if (File.Exists(filePath))
            {
                using (StreamReader reader = new StreamReader(filePath))
                {
                    // Past the end of the file ReadLine returns null, which concatenates as empty,
                    // so a three-line file gives three lines followed by seven bare line-break
                    // escapes.
                    for (int i = 0; i < 10; i++)
                    {
                        // The two-character "\\n" literal is the escape text itself, not an actual
                        // newline in the string.
                        firstLines = firstLines + reader.ReadLine() + "\\n";
                    }
                }
            }

            // The skip fields take semicolon-separated row or column numbers as their descriptions
            // show, density starts at 1, and the two dropdowns list their choices with no preset
            // value.
            string settingsJson =
               "\r\n                {'settings': \r\n" +
               "                    [\r\n" +
               "                       {\r\n" +
               "                            'id': 'lbl',\r\n" +
               "                            'description':  'First lines of selected file',\r\n" +
               "                            'type': 'scrollLabel',\r\n" +
               "                            'value': '" + firstLines + "'\r\n" +
               "                       },\r\n" +
               "                       {\r\n" +
               "                            'id': 'rowSkip',\r\n" +
               "                            'description':  'Rows to skip (e.g. 1;2;3)',\r\n" +
               "                            'type': 'string',\r\n" +
               "                            'value': ''\r\n" +
               "                       },\r\n" +
               "                       {\r\n" +
               "                            'id': 'columnSkip',\r\n" +
               "                            'description':  'Columns to skip (e.g. 1;2;3)',\r\n" +
               "                            'type': 'string',\r\n" +
               "                            'value': ''\r\n" +
               "                       },\r\n" +
               "                       {\r\n" +
               "                            'id': 'density',\r\n" +
               "                            'description':  'Import density',\r\n" +
               "                            'type': 'integer',\r\n" +
               "                            'value': '1'\r\n" +
               "                        },\r\n" +
               "                        {\r\n" +
               "                            'id': 'seperator',\r\n" +
               "                            'description':  'Point cloud seperator',\r\n" +
               "                            'type': 'dropdown',\r\n" +
               "                            'values': [ ' ', ',', ';', '.' ]\r\n" +
               "                        },\r\n" +
               "                        {\r\n" +
               "                            'id': 'format',\r\n" +
               "                            'description':  'Format',\r\n" +
               "                            'type': 'dropdown',\r\n" +
               "                            'values': [ 'XYZ', 'XYZ RGB', 'XYZ Reflectance RGB', 'XYZ RGB Reflectance' ]\r\n" +
               "                        }\r\n" +
               "                    ]\r\n" +
               "                }";
            // The string is returned as built; the preview text is inserted as it was read,
            // without escaping.
            return settingsJson;
        }
    }
}

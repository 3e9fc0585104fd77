/*
 * Produces base names for COLLADA files that are unique within one instance, from a running
 * counter plus the node name stripped of characters that are invalid in file names.
 */
using System.IO;
using System.Linq;
using System.Text;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    class ColladaFileNameCreator
    {
        private int callIndex = 0;

        public string FindUnusedColladaFileName(INode node)
        {
            string name = "";

            if (string.IsNullOrEmpty(node.Name) == false)
                name = "_" + RemoveInvalidFileNameCharacters(node.Name);

            // The counter advances on every call, so names stay unique even when node names
            // repeat: "0_Pump", "1", "2_Pump"; a name made only of invalid characters gives "3_".
            string filename = callIndex.ToString() + name;
            callIndex++;
            return filename;
        }
        
        private static string RemoveInvalidFileNameCharacters(string fileName) {
            var bytes = Encoding.UTF8.GetBytes(fileName);
            fileName = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

            if (fileName.IndexOfAny(invalidFileNameChars) == -1)
                return fileName;

            return invalidFileNameChars.Aggregate(fileName, (current, item) => current.Replace(item.ToString(), ""));
        }
    }
}

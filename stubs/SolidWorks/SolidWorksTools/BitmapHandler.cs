// Stand-in for SolidWorksTools.File.BitmapHandler (SolidWorks API SDK): writes a bitmap embedded
// in an assembly to a file, whose path the add-in hands to SolidWorks as a ribbon icon; Dispose
// deletes the files written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace SolidWorksTools.File
{
    public class BitmapHandler : IDisposable
    {
        private readonly List<string> m_Files = new List<string>();

        /// <summary>
        /// Returns the path of the written file, or null when the assembly holds no such resource.
        /// </summary>
        public string CreateFileFromResourceBitmap(string resourceName, Assembly assembly)
        {
            using (Stream stream = assembly?.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    return null;
                }

                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + resourceName);
                using (FileStream file = System.IO.File.Create(path))
                {
                    stream.CopyTo(file);
                }
                m_Files.Add(path);
                return path;
            }
        }

        public void Dispose()
        {
            foreach (string file in m_Files)
            {
                System.IO.File.Delete(file);
            }
            m_Files.Clear();
        }
    }
}

/*
 * Writes image bytes to disk under numbered names, creating the folder if it is missing. A counter
 * kept across calls adds a four-digit index, so the successive frames of one recording get
 * consecutive names. Reset restarts the counter at zero.
 */
using System.IO;

namespace CalmeTro.ViewR.IO.Recorder.Serialization
{
    public class DiskSerializer : IImageSerializer
    {
        public void Serialize(byte[] bytes, string targetPath)
        {
            //check directory
            if (!Directory.Exists(Path.GetDirectoryName(targetPath))) Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            //check if file already exists

            var newTargetPath = CreateValidFileName(targetPath);
            File.WriteAllBytes(newTargetPath, bytes);
        }

        int m_ImageCount = 0;

        public void Reset()
        {
            m_ImageCount = 0;
        }

        string CreateValidFileName(string str)
        {
            var extension = Path.GetExtension(str);
            var directory = Path.GetDirectoryName(str);
            var name = Path.GetFileNameWithoutExtension(str);

            // Example: target out/shot.png with the counter at 0 gives out/shot0000.png. If that
            // file exists, the counter advances and shot0001.png is tried, so names already on
            // disk are skipped.
            do
            {
                str = name + m_ImageCount.ToString().PadLeft(4, '0');
                str = Path.Combine(directory, str + extension);
                m_ImageCount++;
            } while (File.Exists(str));

            return str;
        }
    }
}

/*
 * Maps a file path to an AMLType by its extension, lowercased before comparing; a null or empty
 * path, a missing extension or any other extension gives UNKNOWN.
 */
using System.IO;

namespace CalmeTro.ViewR.IO.AutomationML
{
    public static class AMLTypeChecker
    {
        public enum AMLType
        {
            UNKNOWN,
            AML,
            AMLX,
            CMC,
            SYNEVEL
        }

        public static AMLType GetTypeFromFile(string filepath)
        {
            if (string.IsNullOrEmpty(filepath) == false)
            {
                var ext = Path.GetExtension(filepath);

                // GetExtension keeps the dot, so "Plant.AMLX" yields ".AMLX", which is lowercased
                // to ".amlx" and matched as AMLX.
                switch (ext.ToLower())
                {
                    case ".cmc":
                        return AMLType.CMC;

                    case ".aml":
                        return AMLType.AML;

                    case ".amlx":
                        return AMLType.AMLX;

                    case ".synevel":
                        return AMLType.SYNEVEL;

                    default:
                        return AMLType.UNKNOWN;
                }
            }

            return AMLType.UNKNOWN;
        }
    }
}

/*
 * Reads the "separateAnimatedObjects" flag from raw setting strings of the form key:value. The
 * result is false when the settings are null, when the key is absent, or when its value is not a
 * boolean.
 */
using System;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class ADOptionParser
    {
        public bool GetSeparateAnimatedObjects(string[] settings)
        {
            return SearchForBoolValue(settings, "separateAnimatedObjects");
        }

        private static bool SearchForBoolValue(string[] settings, string value)
        {
            if (settings == null)
                return false;

            foreach (var setting in settings)
            {
                // Quotes are stripped before splitting. For example,
                // "'separateAnimatedObjects':'True'" becomes ["separateAnimatedObjects", "True"],
                // and bool.TryParse turns that into true. The key comparison is case-sensitive,
                // and the first entry that parses wins.
                var separated = setting.Replace("'", "").Split(':');
                if (separated[0].Equals(value))
                {
                    bool result;
                    if (bool.TryParse(separated[1], out result))
                    {
                        return result;
                    }
                }
            }
            return false;
        }
    }
}

/*
 * Describes a file format by its name, extensions and settings provider, with value equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.IO
{
    public struct FileFormat
    {
        public List<string> Extensions { get; set; }
        public string Name { get; set; }
        public ISettingsProvider Settings { get; set; }

        public bool FileFormatSupportsExtension(string fileExtension)
        {
            // Only the argument is lowercased, so a stored extension such as ".OBJ" never matches;
            // stored extensions must already be lowercase and written in the same form callers
            // pass.
            return Extensions.Any(ext => ext == fileExtension.ToLower());
        }

        public override bool Equals(object obj)
        {
            if (!(obj is FileFormat))
                return false;

            FileFormat fileFormat2 = (FileFormat) obj;

            // Formats are equal only with the same name and the same extensions in the same order;
            // Settings is not compared.
            return Extensions.SequenceEqual(fileFormat2.Extensions) && Name == fileFormat2.Name;
        }

        public static bool operator ==(FileFormat format1, FileFormat format2)
        {
            return format1.Equals(format2);
        }

        public static bool operator !=(FileFormat format1, FileFormat format2)
        {
            return !(format1 == format2);
        }
    }
}

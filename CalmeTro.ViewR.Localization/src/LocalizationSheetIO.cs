/*
 * Reads and writes localization sheets, one XML file per Language value named after it inside a
 * folder, each an "items" root holding Item elements with id and value attributes. Reading and
 * writing build the same serializer so the files round-trip. AddToAllSheets combines both to
 * append a key to every language file that lacks it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.Localization;

namespace CalmeTro.ViewR.Localization
{
    public class LocalizationSheetIO
    {

        public class Item
        {
            [XmlAttribute]
            public string id;
            [XmlAttribute]
            public string value;
        }

        public static Dictionary<string, string> ReadLocalizationSheet(string path, Language language)
        {

            XmlSerializer serializer = new XmlSerializer(typeof (Item[]),
                new XmlRootAttribute() {ElementName = "items"});

            // Concatenation turns the Language value into its enum name, e.g. a folder "Lang" and
            // a value named English give "Lang/English.xml".
            string pathWithLang = path + "/" + language + ".xml";

            Dictionary<string, string> localizedDict = new Dictionary<string, string>();
            // A missing file yields an empty dictionary, so AddToAllSheets can create the sheet
            // for a language that has none yet.
            if (File.Exists(pathWithLang))
            {
                var file = new StreamReader(pathWithLang, Encoding.GetEncoding("UTF-8"));

                // Two items with the same id make ToDictionary throw.
                localizedDict = ((Item[]) serializer.Deserialize(file)).ToDictionary(i => i.id, i => i.value);
                file.Close();
            }

            return localizedDict;
                       
        }

        public static void WriteLocalizationSheet(Dictionary<string, string> dict, string path, Language language)
        {

            XmlSerializer serializer = new XmlSerializer(typeof(Item[]),
                new XmlRootAttribute() { ElementName = "items" });

            string pathWithLang = path + "/" + language + ".xml";

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // Passing false overwrites the file with exactly the dictionary's entries.
            var file = new StreamWriter(pathWithLang, false, Encoding.GetEncoding("UTF-8"));
            
            serializer.Serialize(file, dict.Select(kv => new Item() {id = kv.Key, value = kv.Value} ).ToArray());
            file.Close();

        }

        public static void AddToAllSheets(string key, string value, string path)
        {

            foreach (Language lang in Enum.GetValues(typeof(Language)))
            {

                Dictionary<string, string> dict = ReadLocalizationSheet(path, lang);
                // Sheets that already have the key are left untouched, keeping any existing
                // translation.
                if (!dict.ContainsKey(key))
                {
                    dict.Add(key, value);
                    WriteLocalizationSheet(dict, path, lang);
                }
            }


        }

    }

}

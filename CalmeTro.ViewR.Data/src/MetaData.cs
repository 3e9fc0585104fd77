/*
 * A loose record of a name, a category and an arbitrary data object. It is marked Obsolete, with a
 * note pointing to meta information on nodes instead.
 */
using System;

namespace CalmeTro.ViewR.Data
{
    [Obsolete("Will be removed in favor of meta information in node")]
    public class MetaData
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public object Data { get; set; }

        public MetaData() { }


        public MetaData(string name, string category, object data)
        {
            Name = name;
            Category = category;
            Data = data;
        }
    }
}

/*
 * Plain data holder that carries one article's descriptive and price fields as display strings,
 * filled by the conversion extensions. All string properties start as empty strings.
 */
using System.Collections.Generic;

namespace CalmeTro.pConInterface.Articles
{
    public class ArticleData
    {
        /// <summary>
        /// Has no initializer, so it stays null unless a converter fills it; only the user-instance
        /// conversion sets it, and only when basket item data is available.
        /// </summary>
        public List<KeyValuePair<string, string>> TextFields { get; set; }

        public string ManufacturerName { get; set; } = "";
        public string ManufacturerId { get; set; } = "";
        public string SeriesName { get; set; } = "";
        public string SeriesId { get; set; } = "";
        public string ArticleDescriptionShort { get; set; } = "";
        public string ArticleDescriptionLong { get; set; } = "";
        public string SalesPrice { get; set; } = "";
        public string ArticleNumber { get; set; } = "";
        public string AdditionalText { get; set; } = "";
    }
}

/*
 * Converts host article objects into ArticleData, turning prices into text and reading localized
 * names and descriptions for a given language. There are two sources: catalogue entity info and
 * placed user article instances. They fill different subsets of fields, so consumers must accept
 * empty strings or a null TextFields depending on the source.
 */
using System.Collections.Generic;
using System.Globalization;
using X3g.Plugin;
using X3g.Plugin.Articles;

namespace CalmeTro.pConInterface.Articles
{
    internal static class CurrencyExtensions
    {
        public static string ToFormattedString(this Currency currency)
        {
            // The "F" format with the invariant culture uses two decimals and a dot separator, so
            // a value of 1234.5 with unit "EUR" becomes "1234.50 EUR" on any machine locale.
            var moneyValue = currency.Value.ToString("F", CultureInfo.InvariantCulture);
            return $"{moneyValue} {currency.Unit}";
        }
    }

    internal static class ArticleEntityInfoExtensions
    {
        /// <summary>
        /// Catalogue path. It fills the manufacturer and series names for the language and uses the
        /// ordering number as ArticleNumber. It leaves TextFields null and AdditionalText empty.
        /// </summary>
        public static ArticleData ToArticleData(this ArticleEntityInfo articleEntityInfo, string language)
        {
            return new ArticleData
            {
                ManufacturerId = articleEntityInfo.ManufacturerId,
                ManufacturerName = articleEntityInfo.GetManufacturerName(language),
                ArticleDescriptionShort = articleEntityInfo.GetDescription(ArticleDescriptionType.eShortDescription, language),
                ArticleDescriptionLong = articleEntityInfo.GetDescription(ArticleDescriptionType.eLongDescription, language),
                SeriesName = articleEntityInfo.GetSeriesName(language),
                SeriesId = articleEntityInfo.SeriesId,
                SalesPrice = articleEntityInfo.SalesPrice.ToFormattedString(),
                ArticleNumber = articleEntityInfo.GetArticleNumber(ArticleNumberType.eOrderingNumber),
            };
        }
    }

    internal static class UserArticleInstanceExtensions
    {
        /// <summary>
        /// Placed-instance path. It takes texts straight from the instance and uses the
        /// SalesPricePD price. ManufacturerName, SeriesName and ArticleNumber stay empty here.
        /// </summary>
        public static ArticleData ToArticleData(this IUserArticleInstance userArticleInstance, string language)
        {

            var articleData = new ArticleData
            {
                ManufacturerId = userArticleInstance.ManufacturerId,
                ArticleDescriptionShort = userArticleInstance.ShortText,
                ArticleDescriptionLong = userArticleInstance.LongText,
                SeriesId = userArticleInstance.SeriesId,
                SalesPrice = userArticleInstance.SalesPricePD.ToFormattedString(),
                AdditionalText = userArticleInstance.AdditionalText,
            };

            // The "as" cast yields null when the returned information is not a basket item, and in
            // that case TextFields remains null rather than an empty list.
            var basketArticleItem = userArticleInstance.getArticleInformation(false) as IBasketArticleItem;
            if (basketArticleItem != null)
            {
                var textFieldList = new List<KeyValuePair<string, string>>();
                foreach (var textField in basketArticleItem.TextFields)
                {
                    // Field names are kept as they are, while values are localized through the
                    // same language passed in.
                    textFieldList.Add(new KeyValuePair<string, string>(textField.Name, textField.GetValue(language)));
                }

                articleData.TextFields = textFieldList;
            }

            return articleData;
        }
    }
}

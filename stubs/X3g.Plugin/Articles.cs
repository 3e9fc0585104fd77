// Stand-in for the pCon.planner SDK (X3g.Plugin.Articles): the article information of an entity
// (manufacturer, series, descriptions, price, ordering number) that ViewR's pCon plug-in (021
// ArticleManagerAdapter, ArticleDataExtensions) reads. Plain: the texts are the same in every
// language.
using System.Collections.Generic;

namespace X3g.Plugin.Articles
{
    /// <summary>
    /// Holds an entity's article data as settable properties with empty-string defaults and a sales
    /// price in EUR. ArticleEntity.FromEntity wraps the entity's Article object, or gives null when
    /// the entity or its Article is null. GetInformation hands back that same object, whose getters
    /// read the properties directly.
    /// </summary>
    public enum ArticleDescriptionType
    {
        eShortDescription,
        eLongDescription
    }

    public enum ArticleNumberType
    {
        eOrderingNumber
    }

    public class Currency
    {
        public double Value { get; set; }

        public string Unit { get; set; }
    }

    public class ArticleEntity
    {
        private readonly ArticleEntityInfo m_Information;

        private ArticleEntity(ArticleEntityInfo information)
        {
            m_Information = information;
        }

        /// <summary>
        /// Null when the entity is not an article.
        /// </summary>
        public static ArticleEntity FromEntity(DbEntity entity)
        {
            return entity?.Article == null ? null : new ArticleEntity(entity.Article);
        }

        public ArticleEntityInfo GetInformation()
        {
            return m_Information;
        }
    }

    public class ArticleEntityInfo
    {
        public string ManufacturerId { get; set; } = "";
        public string ManufacturerName { get; set; } = "";
        public string SeriesId { get; set; } = "";
        public string SeriesName { get; set; } = "";
        public string ShortDescription { get; set; } = "";
        public string LongDescription { get; set; } = "";
        public string OrderingNumber { get; set; } = "";
        public Currency SalesPrice { get; set; } = new Currency { Unit = "EUR" };

        public string GetManufacturerName(string language)
        {
            return ManufacturerName;
        }

        public string GetDescription(ArticleDescriptionType descriptionType, string language)
        {
            return descriptionType == ArticleDescriptionType.eShortDescription ? ShortDescription : LongDescription;
        }

        public string GetSeriesName(string language)
        {
            return SeriesName;
        }

        public string GetArticleNumber(ArticleNumberType numberType)
        {
            return OrderingNumber;
        }
    }

    public interface IUserArticleInstance
    {
        string ManufacturerId { get; }

        string ShortText { get; }

        string LongText { get; }

        string SeriesId { get; }

        Currency SalesPricePD { get; }

        string AdditionalText { get; }

        object getArticleInformation(bool refresh);
    }

    public interface IBasketArticleItem
    {
        IEnumerable<TextField> TextFields { get; }
    }

    public class TextField
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string GetValue(string language)
        {
            return Value;
        }
    }
}

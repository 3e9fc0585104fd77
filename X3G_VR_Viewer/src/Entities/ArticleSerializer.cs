/*
 * Fills a component payload with article details when its ID names an article. The article manager
 * adapter decides whether the ID is an article and supplies its data. Each value is stored under a
 * label text looked up from the localization handler, so the keys follow the UI language. The
 * payload is changed in place and the same instance is returned.
 */
using System.Collections.Generic;
using CalmeTro.pConInterface.Articles;
using CalmeTro.NetworkServices.Payloads.Planner;
using IArticleSerializer = X3G_VR_Viewer.Entities.IArticleSerializer;

namespace X3G_VR_Viewer.Entities
{
    public class ArticleSerializer : IArticleSerializer
    {
        private readonly ILocalizationHandler m_LocalizationHandler;
        private readonly IArticleManagerAdapter m_ArticleManagerAdapter;

        public ArticleSerializer(ILocalizationHandler localizationHandler, IArticleManagerAdapter articleManagerAdapter)
        {
            m_LocalizationHandler = localizationHandler;
            m_ArticleManagerAdapter = articleManagerAdapter;
        }

        /// <summary>
        /// The payload comes back untouched when its ID is null or empty or is not an article.
        /// Otherwise ArticleInfo is replaced by a new dictionary of eight entries.
        /// </summary>
        public ComponentPayload AddArticleInformationIfAvailable(ComponentPayload componentPayload)
        {
            if (!string.IsNullOrEmpty(componentPayload.ID))
            {
                if (m_ArticleManagerAdapter.IsArticle(componentPayload.ID))
                {
                    var articleInfo = new Dictionary<string, string>();
                    var articleData = m_ArticleManagerAdapter.GetArticleData(componentPayload.ID);
                    // Dictionary.Add throws ArgumentException if two label lookups return the same
                    // text or a lookup returns null. The keys therefore have to stay distinct in
                    // every language.
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_ManufacturerName"), articleData.ManufacturerName);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_ManufacturerID"), articleData.ManufacturerId);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_SeriesName"), articleData.SeriesName);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_SeriesID"), articleData.SeriesId);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_ArticleNumber"), articleData.ArticleNumber);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_Description"), articleData.ArticleDescriptionShort);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_Description_long"), articleData.ArticleDescriptionLong);
                    articleInfo.Add(m_LocalizationHandler.GetString("lbl_SalesPrice"), articleData.SalesPrice);
                    componentPayload.ArticleInfo = articleInfo;
                }
            }

            return componentPayload;
        }
    }
}

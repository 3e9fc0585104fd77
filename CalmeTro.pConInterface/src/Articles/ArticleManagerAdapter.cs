/*
 * Looks up article data for an id through the host's article APIs, using a language id injected at
 * construction. Any failure during lookup is logged and converted into an empty ArticleData, so
 * callers never see the exception.
 */
using System;
using X3g.Plugin;
using X3g.Plugin.Articles;
using Zenject;

namespace CalmeTro.pConInterface.Articles
{
    internal class ArticleManagerAdapter : IArticleManagerAdapter
    {
        private readonly IArticleManager m_ArticleManager;
        private readonly string m_LanguageId;
        private readonly ILogAdapter m_LogAdapter;

        public ArticleManagerAdapter(IArticleManager articleManager,
            [Inject(Id = "LanguageID")] string languageId,
            ILogAdapter logAdapter)
        {
            m_ArticleManager = articleManager;
            m_LanguageId = languageId;
            m_LogAdapter = logAdapter;
        }

        public bool IsArticle(string id)
        {
            // Delegates directly to the host manager with no error handling.
            return m_ArticleManager.IsArticle(id);
        }

        /// <summary>
        /// Resolves id to a database entity, wraps it as an article entity and converts its
        /// information. An empty ArticleData from this method can mean either a failed lookup or a
        /// genuinely blank article; only the log tells them apart.
        /// </summary>
        public ArticleData GetArticleData(string id)
        {
            try
            {
                var dbEntity = DbEntity.FromId(id);
                var articleEntity = ArticleEntity.FromEntity(dbEntity);

                return articleEntity.GetInformation().ToArticleData(m_LanguageId);
            }
            catch (Exception)
            {
                m_LogAdapter.WriteToLog("Failed to get ArticleInformation for " + id);
            }
            
            return new ArticleData();
        }
    }
}

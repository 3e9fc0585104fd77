/*
 * Abstraction for checking whether an id is an article and fetching its data.
 */
namespace CalmeTro.pConInterface.Articles
{
    public interface IArticleManagerAdapter
    {
        bool IsArticle(string Id);
        ArticleData GetArticleData(string Id);
    }
}

/*
 * Callbacks FileProcessor uses for progress and the final outcome.
 */
namespace CalmeTro.ViewR.IO.Import
{
    public interface ILoadFileResponder
    {
        void RespondSuccess();
        void RespondFailure();
        void ReportProgress(float value);
    }
}

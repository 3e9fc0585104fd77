/*
 * Callbacks for reporting save progress and a success or failure outcome.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public interface ISaveSceneResponder
    {
        void ReportProgress(float progress);
        void RespondSavingSuccess();
        void RespondSavingFailure();
    }
}

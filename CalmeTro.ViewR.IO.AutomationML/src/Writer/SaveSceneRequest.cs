/*
 * Immutable carrier of the file path for a scene save.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class SaveSceneRequest
    {
        public readonly string Filepath;

        public SaveSceneRequest(string filepath)
        {
            Filepath = filepath;
        }
	}
}

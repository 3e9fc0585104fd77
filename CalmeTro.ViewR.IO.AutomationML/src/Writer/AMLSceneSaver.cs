/*
 * Chooses the writer from the file extension and awaits it. Any failure, including the one
 * SaveSceneToAML logs and rethrows, reaches the caller as a CouldNotSaveSceneException that wraps
 * the original.
 */
using System;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class AMLSceneSaver : IAMLSceneSaver
    {
        public async Task SaveSceneAsync(string filepath, IScene scene, Action<float> progress)
        {
            try
            {
                if (!string.IsNullOrEmpty(filepath))
                {
                    AMLTypeChecker.AMLType exportType = AMLTypeChecker.GetTypeFromFile(filepath);

                    // Only AML, AMLX and CMC are written; SYNEVEL, UNKNOWN and an empty path
                    // return without writing anything or raising an error.
                    switch (exportType) {
                        case AMLTypeChecker.AMLType.AML:
                            await AMLFileWriter.SaveSceneToAMLAsync(scene, filepath, progress);
                            break;
                        case AMLTypeChecker.AMLType.AMLX:
                            await AMLFileWriter.SaveSceneToAMLXAsync(scene, filepath, progress);
                            break;
                        case AMLTypeChecker.AMLType.CMC:
                            await AMLFileWriter.SaveSceneToCMCAsync(scene, filepath, progress);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                throw new CouldNotSaveSceneException("Could not save Scene as AML", e);
            }
        }
    }
}

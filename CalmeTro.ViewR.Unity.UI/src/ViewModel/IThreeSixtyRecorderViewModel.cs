/*
 * Starts a recording using the recorder arguments it is given.
 */
using CalmeTro.ViewR.IO.Recorder;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
	public interface IThreeSixtyRecorderViewModel
	{
		void StartRecording(RecorderArgs recorderSettings);
	}
}

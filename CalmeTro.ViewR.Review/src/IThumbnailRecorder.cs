/*
 * Exposes the state of the last thumbnail build (file name, type, recorder, resolution) alongside
 * the call that records one.
 */
using CalmeTro.ViewR.IO.Recorder.Recorders;
using CalmeTro.ViewR.IO.Recorder.Sensor;

namespace CalmeTro.ViewR.Review
{
	public interface IThumbnailRecorder
	{
		string m_FileName { get; }
		ThumbnailType m_CurrentType { get; }
		ImageRecorder m_ExecutionRecorder { get; }
		ImageResolution m_ImageResolution { get; }
		void BuildThumbnail(ReviewSourceType sourceType, ThumbnailType thumbnailType);
	}
}

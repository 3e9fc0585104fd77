/*
 * Captures a single PNG thumbnail from one of three image sensors, choosing the sensor by where
 * the review runs and the resolution and output path by the kind of thumbnail. The constructor
 * builds one ImageRecorder per sensor, all sharing one DiskSerializer. BuildThumbnail selects the
 * recorder, then SetupAndExecute stores the type, derives resolution and file name from it, and
 * records; the chosen values stay readable through the public properties afterwards.
 */
using CalmeTro.ViewR.IO.Recorder;
using CalmeTro.ViewR.IO.Recorder.Recorders;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;

using UnityEngine;

namespace CalmeTro.ViewR.Review
{
	public enum ReviewSourceType
	{
		HMD,
		Desktop,
		Powerwall,
		
	}
	public enum ThumbnailType
	{
		Viewpoint,
		VoiceNote,
		Snapshot,
		Drawing
	}
	public class ThumbnailRecorder : IThumbnailRecorder
	{
		private readonly IImageSensor m_ImageSensorHMD;
		private ImageRecorder m_ImageRecorderHMD;

		private readonly IImageSensor m_ImageSensorViewport;
		private ImageRecorder m_ImageRecorderViewport;

		private readonly IImageSensor m_ImageSensorPowerwall;
		private ImageRecorder m_ImageRecorderPowerwall;

		public string m_FileName { get; private set; }

		public ThumbnailType m_CurrentType { get; private set; }

		public ImageRecorder m_ExecutionRecorder { get; private set; }

		public ImageResolution m_ImageResolution { get; private set; }

		public ThumbnailRecorder(IImageSensor imageSensorHMD, IImageSensor imageSensorViewport,
								 IImageSensor imageSensorPowerwall)
		{
			//Serializer
			DiskSerializer diskSerializer = new DiskSerializer();

			//Sensors
			m_ImageSensorHMD = imageSensorHMD;
			m_ImageSensorViewport = imageSensorViewport;
			m_ImageSensorPowerwall = imageSensorPowerwall;
			 
			//Recorder
			m_ImageRecorderHMD = new ImageRecorder(m_ImageSensorHMD, diskSerializer);
			m_ImageRecorderViewport = new ImageRecorder(m_ImageSensorViewport, diskSerializer);
			m_ImageRecorderPowerwall = new ImageRecorder(m_ImageSensorPowerwall, diskSerializer);
		}

		public void BuildThumbnail(ReviewSourceType sourceType, ThumbnailType thumbnailType)
		{
			//Set up type of execution
			switch (sourceType)
			{
				// A source value matching no case leaves m_ExecutionRecorder unchanged, which is
				// null before the first successful call, so Record would then throw a
				// NullReferenceException.
				case ReviewSourceType.HMD:
					m_ExecutionRecorder = m_ImageRecorderHMD;
					break;
				case ReviewSourceType.Desktop:
					m_ExecutionRecorder = m_ImageRecorderViewport;
					break;
				case ReviewSourceType.Powerwall:
					m_ExecutionRecorder = m_ImageRecorderPowerwall;
					break;
			}

			//Set up
			SetupAndExecute(thumbnailType);
		}

		private void SetupAndExecute(ThumbnailType thumbnailType)
		{
			// Resolution and file name are derived from m_CurrentType, and SetRecorderArgs reads
			// both, so this assignment and the two setters must run before Record.
			m_CurrentType = thumbnailType;
			SetImageResolution();
			SetFileName();
			m_ExecutionRecorder.Record(SetRecorderArgs());
		}

		/// <summary>
		/// Sets the thumbnail file path depending on the thumbnail type
		/// </summary>
		private void SetFileName()
		{
			// Each type has one fixed path under streaming assets, so every thumbnail of a type is
			// written to the same file name.
			switch (m_CurrentType)
			{
				case ThumbnailType.Viewpoint:
					m_FileName = Application.streamingAssetsPath + "/ViewpointThumbnails/Viewpoint.png";
					break;
				case ThumbnailType.VoiceNote:
					m_FileName = Application.streamingAssetsPath + "/VoiceNoteThumbnails/VoiceNote.png";
					break;
				case ThumbnailType.Snapshot:
					m_FileName = Application.streamingAssetsPath + "/SnapshotThumbnails/Snapshot.png";
					break;
				case ThumbnailType.Drawing:
					m_FileName = Application.streamingAssetsPath + "/DrawingThumbnails/Drawing.png";
					break;
			}
		}

		/// <summary>
		/// Sets the image resolution depending on the thumbnail type
		/// </summary>
		private void SetImageResolution()
		{
			// Every type maps to the same W1024H768 resolution.
			switch (m_CurrentType)
			{
				case ThumbnailType.Viewpoint:
					m_ImageResolution = ImageResolution.W1024H768;
					break;
				case ThumbnailType.VoiceNote:
					m_ImageResolution = ImageResolution.W1024H768;
					break;
				case ThumbnailType.Snapshot:
					m_ImageResolution = ImageResolution.W1024H768;
					break;
				case ThumbnailType.Drawing:
					m_ImageResolution = ImageResolution.W1024H768;
					break;
			}
		}

		/// <summary>
		/// Builds recorder args, called before Record Images
		/// </summary>
		private RecorderArgs SetRecorderArgs()
		{
			// NormalImage is set true and the format fixed to PNG, matching the .png extension in
			// every file name.
			return new RecorderArgs()
			{
				ImageResolution = m_ImageResolution,
				RecordFormat = RecordFormat.PNG,
				NormalImage = true,
				FileName = m_FileName
			};
		}
	}
}

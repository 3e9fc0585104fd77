using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using CalmeTro.ViewR.IO.Recorder.Progress;
using CalmeTro.ViewR.IO.Recorder.Recorders;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using CalmeTro.ViewR.Unity.Common;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Recorder.Tests
{
    /// <summary>
    /// The recorder of the main scene (ServicesInstaller's image sensor and application interface)
    /// as 074's ThreeSixtyRecorderViewModel builds and starts it: the recording runs off the main
    /// thread while the frame loop runs. The stand-in's cameras draw nothing, so images are black.
    /// </summary>
    public class RecorderTests
    {
        private string m_Dir;
        private GameObject m_Rig;
        private UnityApplicationInterface m_ApplicationInterface;
        private ThreeSixtyRecorder m_Recorder;
        private ProgressProvider m_Progress;

        [SetUp]
        public void SetUp()
        {
            Engine.UseThisThread();
            m_Dir = Path.Combine(Path.GetTempPath(), "recorder-tests-" + Guid.NewGuid().ToString("N"));
            // The player's StreamingAssets ships the encoder as Recorder/ffmpeg.exe; here it is Debian's ffmpeg.
            Directory.CreateDirectory(Path.Combine(m_Dir, "Recorder"));
            File.CreateSymbolicLink(Path.Combine(m_Dir, "Recorder", "ffmpeg.exe"), "/usr/bin/ffmpeg");
            UnityEngine.Application.streamingAssetsPath = m_Dir;

            UnityMainThreadDispatcher.Instance();
            m_Rig = new GameObject("Recorder");
            var sensor = m_Rig.AddComponent<ImageSensor>();
            sensor.CaptureCamera = new GameObject("CaptureCamera", typeof(Camera)).GetComponent<Camera>();
            sensor.TargetTransform = new GameObject("Viewpoint").transform;
            sensor.TargetTransform.position = new UnityEngine.Vector3(1, 2, 3);
            m_ApplicationInterface = m_Rig.AddComponent<UnityApplicationInterface>();
            Engine.RunFrame(0.02f);

            var serializer = new DiskSerializer();
            m_Progress = new ProgressProvider(m_ApplicationInterface);
            m_Recorder = new ThreeSixtyRecorder(new ImageRecorder(sensor, serializer), new SequenceRecorder(sensor, serializer, m_ApplicationInterface),
                                                new VideoRecorder(sensor, serializer, m_ApplicationInterface), m_Progress);
        }

        [TearDown]
        public void TearDown()
        {
            UnityEngine.Object.DestroyImmediate(m_Rig);
            Directory.Delete(m_Dir, true);
            // The video recorder keeps its frames in a folder of its own under the temp folder and leaves the (empty) parent.
            var frames = Path.Combine(Path.GetTempPath(), "Northwind Studio");
            if (Directory.Exists(frames) && Directory.GetFileSystemEntries(frames).Length == 0) Directory.Delete(frames);
        }

        private void Record(RecorderArgs args)
        {
            var recording = Task.Factory.StartNew(() => m_Recorder.DoRecording(args)).Unwrap();
            var watch = Stopwatch.StartNew();
            while (!recording.IsCompleted)
            {
                if (watch.Elapsed.TotalSeconds > 60) Assert.Fail("the recording did not end");
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(2);
            }
            recording.GetAwaiter().GetResult();
        }

        private static (int, int) PngSize(string path)
        {
            var b = File.ReadAllBytes(path);
            return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
        }

        private static string Probe(string path, string entries)
        {
            var info = new ProcessStartInfo("ffprobe", $"-v error -select_streams v:0 -show_entries {entries} -of csv=p=0 \"{path}\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                var output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        [Test]
        public void A360ImageIsWrittenAsAnEquirectangularPngOfTheConfiguredSize()
        {
            Record(new RecorderArgs { RecordFormat = RecordFormat.SingleImage, FileName = Path.Combine(m_Dir, "Out", "pano.png"), ImageResolution = new ImageResolution { Width = 512, Height = 256 } });

            Assert.That(PngSize(Path.Combine(m_Dir, "Out", "pano0000.png")), Is.EqualTo((512, 256)));
            Assert.That(Time.captureFramerate, Is.EqualTo(0));
        }

        [Test]
        public void AShortVideoIsEncodedByFfmpegAtTheConfiguredSizeAndItsFramesAreRemoved()
        {
            var video = Path.Combine(m_Dir, "fly-through.mp4");
            var frameFolders = Path.Combine(Path.GetTempPath(), "Northwind Studio");
            var foldersBefore = Directory.Exists(frameFolders) ? Directory.GetDirectories(frameFolders).Length : 0;
            var progress = 0;
            m_Progress.RecordingProgressStateChanged += (s, e) => progress++;

            Record(new RecorderArgs { RecordFormat = RecordFormat.Video, StartTime = 0f, EndTime = 0.2f, FileName = video, ImageResolution = new ImageResolution { Width = 256, Height = 128 } });

            Assert.That(Probe(video, "stream=codec_name,width,height"), Is.EqualTo("hevc,256,128"));
            // 25 frames a second of scene time (Time.captureFramerate) between 0 and 0.2 s.
            Assert.That(int.Parse(Probe(video, "stream=nb_frames")), Is.InRange(4, 6));
            Assert.That(Directory.GetDirectories(frameFolders).Length, Is.EqualTo(foldersBefore), "the temporary frames are deleted");
            Assert.That(progress, Is.GreaterThan(0));
            Assert.That(Time.captureFramerate, Is.EqualTo(0), "the application is back to real-time frames");
        }

        [Test]
        public void AnImageSequenceNumbersOnePanoramaPerFrameOfTheWindow()
        {
            Record(new RecorderArgs { RecordFormat = RecordFormat.ImageSequence, StartTime = 0.1f, EndTime = 0.2f, FileName = Path.Combine(m_Dir, "Seq", "frame.png"), ImageResolution = new ImageResolution { Width = 128, Height = 64 } });

            var frames = Directory.GetFiles(Path.Combine(m_Dir, "Seq"));
            Assert.That(frames.Length, Is.InRange(2, 4));
            Assert.That(PngSize(Path.Combine(m_Dir, "Seq", "frame0000.png")), Is.EqualTo((128, 64)));
        }

        [Test]
        public void TheDiskSerializerNumbersPastExistingFilesUntilReset()
        {
            var serializer = new DiskSerializer();
            var target = Path.Combine(m_Dir, "Shots", "shot.png");
            serializer.Serialize(new byte[] { 1 }, target);
            serializer.Reset();
            serializer.Serialize(new byte[] { 2 }, target);
            serializer.Serialize(new byte[] { 3 }, target);

            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0000.png")), Is.EqualTo(new byte[] { 1 }));
            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0001.png")), Is.EqualTo(new byte[] { 2 }));
            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0002.png")), Is.EqualTo(new byte[] { 3 }));
        }
    }
}

/*
 * Records through the main scene's 360° recorder view model into a per-test temp folder, then
 * checks the written files with ffprobe or by reading PNG headers. Record starts a recording and
 * runs frames in two polls, first until IsRecording turns true and then until it turns false. That
 * way each call returns only after the recorder has finished its work. The last test drives
 * DiskSerializer directly to show how it numbers file names when files already exist.
 */
using System;
using System.Diagnostics;
using System.IO;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.IO.Recorder.Tests
{
    /// <summary>
    /// The main scene's 360° recorder, started as the program starts it (ServicesInstaller's
    /// ThreeSixtyRecorderViewModel: the viewport head's image sensor, the application interface, the
    /// progress bar); it records off the main thread while the frames run. The stand-in's cameras
    /// draw nothing, so images are black.
    /// </summary>
    public class RecorderTests : MainSceneFixture
    {
        private string m_Dir;

        [SetUp]
        public void CreateFolder() => Directory.CreateDirectory(m_Dir = Path.Combine(Path.GetTempPath(), "recorder-tests-" + Guid.NewGuid().ToString("N")));

        [TearDown]
        public void DeleteFolder() => Directory.Delete(m_Dir, true);

        // Starts the recording and runs frames until the recorder is done with it.
        private void Record(RecorderArgs args)
        {
            var recorder = (ThreeSixtyRecorderViewModel)Container.Resolve<IThreeSixtyRecorderViewModel>();
            recorder.StartRecording(args);
            // Waiting for the start first keeps the next poll from ending at once, before
            // recording has begun.
            RunUntil(() => recorder.IsRecording);
            RunUntil(() => !recorder.IsRecording);
        }

        private static (int, int) PngSize(string path)
        {
            var b = File.ReadAllBytes(path);
            // A PNG's IHDR chunk follows the 8-byte signature and its own 4-byte length and 4-byte
            // type. Width is therefore the big-endian int in bytes 16–19 and height the one in
            // bytes 20–23.
            return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
        }

        private static string Probe(string path, string entries)
        {
            // csv=p=0 prints just the requested fields, comma-separated, which is the form
            // "hevc,256,128" is compared against.
            var info = new ProcessStartInfo("ffprobe", $"-v error -select_streams v:0 -show_entries {entries} -of csv=p=0 \"{path}\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                // The whole output is read before WaitForExit, so ffprobe never blocks on a full
                // pipe.
                var output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        [Test]
        public void A360VideoIsEncodedThroughTheShippedFfmpegAtTheConfiguredSize()
        {
            var video = Path.Combine(m_Dir, "fly-through.mp4");

            Record(new RecorderArgs { RecordFormat = RecordFormat.Video, StartTime = 0f, EndTime = 0.2f, FileName = video, ImageResolution = new ImageResolution { Width = 256, Height = 128 } });

            Assert.That(Probe(video, "stream=codec_name,width,height"), Is.EqualTo("hevc,256,128"));
            // 25 frames a second of scene time (Time.captureFramerate) between 0 and 0.2 s.
            Assert.That(int.Parse(Probe(video, "stream=nb_frames")), Is.InRange(4, 6));
            // A capture framerate of 0 after the recording shows the recorder has set it back.
            Assert.That(Time.captureFramerate, Is.EqualTo(0), "the application is back to real-time frames");
        }

        [Test]
        public void A360ImageAndAnImageSequenceAreWrittenAsEquirectangularPngs()
        {
            // A single image takes no time range; the number 0000 is appended to the name, so
            // pano.png becomes pano0000.png in the newly created Out folder.
            Record(new RecorderArgs { RecordFormat = RecordFormat.SingleImage, FileName = Path.Combine(m_Dir, "Out", "pano.png"), ImageResolution = new ImageResolution { Width = 512, Height = 256 } });
            Record(new RecorderArgs { RecordFormat = RecordFormat.ImageSequence, StartTime = 0.1f, EndTime = 0.2f, FileName = Path.Combine(m_Dir, "Seq", "frame.png"), ImageResolution = new ImageResolution { Width = 128, Height = 64 } });

            Assert.That(PngSize(Path.Combine(m_Dir, "Out", "pano0000.png")), Is.EqualTo((512, 256)));
            // 0.1 to 0.2 s at 25 frames a second is about 2.5 frames, so 2 to 4 files allow for
            // rounding at both ends.
            Assert.That(Directory.GetFiles(Path.Combine(m_Dir, "Seq")).Length, Is.InRange(2, 4));
            Assert.That(PngSize(Path.Combine(m_Dir, "Seq", "frame0000.png")), Is.EqualTo((128, 64)));
        }

        [Test]
        public void TheDiskSerializerNumbersPastExistingFilesUntilReset()
        {
            var serializer = new DiskSerializer();
            var target = Path.Combine(m_Dir, "Shots", "shot.png");
            serializer.Serialize(new byte[] { 1 }, target);
            // After Reset the next write does not overwrite shot0000 but moves on past the file
            // already on disk.
            serializer.Reset();
            serializer.Serialize(new byte[] { 2 }, target);
            // With no reset in between, the third write takes the next number, 0002.
            serializer.Serialize(new byte[] { 3 }, target);

            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0000.png")), Is.EqualTo(new byte[] { 1 }));
            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0001.png")), Is.EqualTo(new byte[] { 2 }));
            Assert.That(File.ReadAllBytes(Path.Combine(m_Dir, "Shots", "shot0002.png")), Is.EqualTo(new byte[] { 3 }));
        }
    }
}

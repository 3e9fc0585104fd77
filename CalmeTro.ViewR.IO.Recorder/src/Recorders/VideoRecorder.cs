/*
 * Records the timed window as a video. Each frame is written as a JPEG into a temp folder owned by
 * this instance. When the window ends, ffmpeg is started to encode the numbered frames into the
 * arguments' file name. Record's task stays pending until the encoder exits; the frames and the
 * folder are then removed and the base cleanup runs.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public class VideoRecorder : TimedRecorderBase
    {
        string m_tempFileName;

        public VideoRecorder(IImageSensor sensor, IImageSerializer serializer, IApplicationInterface applicationInterface) : base(sensor, serializer, applicationInterface)
        {
            // A new GUID-named folder under the system temp directory keeps the frames of
            // different recorder instances apart.
            m_tempFileName = Path.Combine(Path.GetTempPath(), "Northwind Studio", Guid.NewGuid().ToString(), "Image.jpg");
        }

        protected override async Task OnRecordFrame()
        {
            await SaveImage(m_tempFileName, m_RecorderArgs.ImageResolution, ImageFormat.JPEG, m_RecorderArgs.Stereo, false);
        }

        protected override void OnRecordFinished()
        {
            m_ApplicationInterface.FrameCallback -= OnFrameCallback;

            // With the disk serializer, frames are saved as Image0000.jpg, Image0001.jpg and so
            // on, which this %04d pattern matches.
            var fileName = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(m_tempFileName), "Image%04d.jpg"));
            var ffmpeg = new Process();

            ffmpeg.StartInfo = new ProcessStartInfo(m_ApplicationInterface.GetFFMpegPathAsync().Result);

            ffmpeg.StartInfo.Arguments = $" -i \"{fileName}\" -y -c:v libx265 -an -crf 23 -preset veryfast -framerate {25} \"{m_RecorderArgs.FileName}\"";
            ffmpeg.StartInfo.CreateNoWindow = true;
            ffmpeg.StartInfo.UseShellExecute = false;

            ffmpeg.EnableRaisingEvents = true;
            // The base finish is deferred to the exit handler, so Record's task stays pending
            // until encoding ends.
            ffmpeg.Exited += Process_Exited;
            ffmpeg.Start();
        }

        protected void Process_Exited(object sender, EventArgs args)
        {
            //delete temp frames
            var directory = new DirectoryInfo(Path.GetDirectoryName(m_tempFileName));
            foreach (FileInfo file in directory.EnumerateFiles())
            {
                if (file.Extension.ToLower().Equals(".jpeg") || file.Extension.ToLower().Equals(".jpg")) file.Delete();
            }

            try
            {
                // A non-recursive delete throws if other files remain; that error is ignored so
                // completion still runs.
                Directory.Delete(Path.GetDirectoryName(m_tempFileName));
            }
            catch { }

            base.OnRecordFinished();
        }
    }
}

/*
 * Width and height of a capture, with fixed presets. Each preset property returns a new instance
 * on every read, so changing a returned object leaves the preset intact. In ImageSensor, a width
 * of 4096 gives cubemap faces of 1024 pixels.
 */
namespace CalmeTro.ViewR.IO.Recorder.Sensor
{
    public class ImageResolution
    {
        public static ImageResolution W2048H1024 => new ImageResolution { Width = 2048, Height = 1024 };

        public static ImageResolution W4096H2048 => new ImageResolution { Width = 4096, Height = 2048 };

        public static ImageResolution W8192H4096 => new ImageResolution { Width = 8192, Height = 4096 };

        public static ImageResolution W2048H2048 => new ImageResolution { Width = 2048, Height = 2048 };

        public static ImageResolution W4096H4096 => new ImageResolution { Width = 4096, Height = 4096 };

        public static ImageResolution W8192H8192 => new ImageResolution { Width = 8192, Height = 8192 };

        public static ImageResolution W1024H768 => new ImageResolution { Width = 1024, Height = 768 };

        public int Width { get; set; }
        public int Height { get; set; }
    }
}

// Stand-in for the capture device library (namespace VideoSource) the webcam dialog Kamera uses.
// A CaptureDevice yields frames made on the spot, five a second: a picture with the device's name
// and a frame counter drawn on it. Only the members Kamera calls, and the list of devices the camera
// settings dialog offers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoSource
{
    public interface IVideoSource
    {
        event EventHandler NewFrame;

        Bitmap LastFrame { get; }

        void Start();

        void Stop();
    }

    /// <summary>
    /// The capture devices of this machine, by the names CaptureDevice.VideoSource takes.
    /// </summary>
    public static class CaptureDevices
    {
        public static string[] Names { get; } = { "USB Camera", "Intraoral Camera", "RVG Sensor", "Panoramic X-Ray" };
    }

    public class CaptureDevice : IVideoSource
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        private int frames;

        public CaptureDevice()
        {
            timer.Tick += delegate
            {
                Bitmap frame = new Bitmap(320, 240);
                using (Graphics g = Graphics.FromImage(frame))
                {
                    g.Clear(Color.DimGray);
                    g.DrawString(VideoSource + " #" + ++frames, SystemFonts.DefaultFont, Brushes.White, 10, 10);
                }
                LastFrame = frame;
                NewFrame?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler NewFrame;

        /// <summary>
        /// The name of the device.
        /// </summary>
        public string VideoSource { get; set; }

        public Bitmap LastFrame { get; private set; }

        public void Start()
        {
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }
    }

    public class Camera
    {
        private readonly IVideoSource source;

        public Camera(IVideoSource source)
        {
            this.source = source;
            source.NewFrame += delegate { NewFrame?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler NewFrame;

        public Bitmap LastFrame
        {
            get { return source.LastFrame; }
        }

        public void Start()
        {
            source.Start();
        }

        public void Stop()
        {
            source.Stop();
        }
    }

    /// <summary>
    /// Shows the camera's last frame.
    /// </summary>
    public class CameraWindow : Control
    {
        private Camera camera;

        public CameraWindow()
        {
            DoubleBuffered = true;
        }

        public Camera Camera
        {
            get { return camera; }
            set
            {
                camera = value;
                if (camera != null)
                    camera.NewFrame += delegate { Invalidate(); };
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (camera != null && camera.LastFrame != null)
                e.Graphics.DrawImage(camera.LastFrame, ClientRectangle);
            base.OnPaint(e);
        }
    }
}

/*
 * Shows a maximized webcam window and returns a copy of the last frame received when the capture
 * button is pressed. PictureCek sets the device name before ShowDialog, so Kamera_Load can open
 * that device, falling back to Genel.MouthPieceWebcam when the name is empty. Each NewFrame event
 * overwrites the stored bitmap with the camera's latest frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuaroRen;
using VideoSource;

namespace DordeVex
{
    public class Kamera : XtraForm
    {
		public Kamera()
		{
			InitializeComponent();
		}

		public Bitmap BMP
		{
			get
			{
				return this.bmp;
			}
			set
			{
				this.bmp = value;
			}
		}

		/// <summary>
		/// Returns a clone of the stored frame only if the dialog ended with OK and a frame
		/// arrived. The clone is taken inside the using block, before the form is disposed.
		/// Otherwise it returns def cast to Image, or null.
		/// </summary>
		public static Image PictureCek(object def, string kamera)
		{
			using (Kamera kamera2 = new Kamera())
			{
				kamera2._kamera = kamera;
				if (kamera2.ShowDialog() == System.Windows.Forms.DialogResult.OK && kamera2.BMP != null)
				{
					return (Image)kamera2.BMP.Clone();
				}
			}
			if (def != null)
			{
				return (Image)def;
			}
			return null;
		}

		private void Kamera_Load(object c, EventArgs e)
		{
			if (this._kamera == "")
			{
				this._kamera = Genel.MouthPieceWebcam;
			}
			this.captureDevice = new CaptureDevice();
			this.captureDevice.VideoSource = this._kamera;
			this.OpenVideoSource(this.captureDevice);
		}

		private void OpenVideoSource(IVideoSource c)
		{
			this.camera = new Camera(c);
			this.camera.Start();
			this.cameraWindow.Camera = this.camera;
			this.camera.NewFrame += new EventHandler(this.camera_NewFrame);
		}

		private void camera_NewFrame(object c, EventArgs e)
		{
			this.bmp = this.cameraWindow.Camera.LastFrame;
		}

		private void buttonCapture_Click(object c, EventArgs e)
		{
			if (this.camera != null)
			{
				this.camera.Stop();
			}
			if (this.captureDevice != null)
			{
				this.captureDevice.Stop();
			}
			// Setting OK here is what makes PictureCek return the captured frame. Closing the
			// window any other way leaves the result at its default, so the caller gets def
			// instead.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			base.Close();
		}

		private void Kamera_FormClosed(object c, FormClosedEventArgs e)
		{
			this.camera.Stop();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Kamera));
			this.panelBottom = new PanelControl();
			this.buttonCapture = new Button();
			this.cameraWindow = new CameraWindow();
			this.panelBottom.BeginInit();
			this.panelBottom.SuspendLayout();
			base.SuspendLayout();
			this.panelBottom.Controls.Add(this.buttonCapture);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new Point(0, 546);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new Size(855, 61);
			this.panelBottom.TabIndex = 1;
			this.buttonCapture.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.buttonCapture.Image = Properties.Resources.buttonkm_Image;
			this.buttonCapture.Location = new Point(724, 7);
			this.buttonCapture.Name = "buttonCapture";
			this.buttonCapture.Size = new Size(119, 47);
			this.buttonCapture.TabIndex = 0;
			this.buttonCapture.Text = "Resim Çek";
			this.buttonCapture.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonCapture.UseVisualStyleBackColor = true;
			this.buttonCapture.Click += new EventHandler(this.buttonCapture_Click);
			this.cameraWindow.Camera = null;
			this.cameraWindow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cameraWindow.Location = new Point(0, 0);
			this.cameraWindow.Name = "cameraWindow";
			this.cameraWindow.Size = new Size(855, 546);
			this.cameraWindow.TabIndex = 0;
			this.cameraWindow.Text = "Foto Çekme Ekranı";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new Size(855, 607);
			base.Controls.Add(this.cameraWindow);
			base.Controls.Add(this.panelBottom);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Resim Çek";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new FormClosedEventHandler(this.Kamera_FormClosed);
			this.Load += new EventHandler(this.Kamera_Load);
			this.panelBottom.EndInit();
			this.panelBottom.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;

		public string _kamera;

		private Bitmap bmp;

		private CaptureDevice captureDevice;

		private Camera camera;

		private CameraWindow cameraWindow;

		private PanelControl panelBottom;

		private Button buttonCapture;
    }
}

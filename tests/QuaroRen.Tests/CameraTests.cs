using System.Drawing;
using System.Windows.Forms;
using DordeVex;
using VideoSource;
using Xunit;

namespace QuaroRen.Tests
{
    public class CameraTests
    {
        static byte[] Png(Image image)
        {
            return (byte[])new ImageConverter().ConvertTo(image, typeof(byte[]));
        }

        [Fact]
        public void CaptureGivesTheFrameOfTheConfiguredCamera()
        {
            Genel.MouthPieceWebcam = "Intraoral";
            string device = null;
            byte[] frame = null;
            Ui.OnDialog(f =>
            {
                Kamera kamera = (Kamera)f;
                Ui.WaitFor(() => kamera.BMP != null);
                device = Ui.Get<CaptureDevice>(kamera, "captureDevice").VideoSource;
                frame = Png(kamera.BMP);
                Ui.Get<Button>(kamera, "buttonCapture").PerformClick();
            });
            using (Form caller = new Form())
            {
                caller.Show();
                Image shot = Kamera.PictureCek(null, "");
                Assert.Equal("Intraoral", device);
                Assert.Equal(frame, Png(shot));
                Assert.True(caller.Visible);
            }
        }

        [Fact]
        public void DoctorPhotoIsTakenWithThePhotoCamera()
        {
            SqlServerStandIn.NewDatabase();
            using (frmDoctor doctors = new frmDoctor())
            {
                doctors.Show();
                int before = Ui.Messages.Count;
                Ui.Answer();
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(doctors, "btnCamera").PerformClick();
                Assert.Equal("Kayıt Uyarı: Program Ayarlarını Yapınız.", Ui.NextMessage(before));

                SettingsSave.AyarYaz("PhotoCamera", "Desk camera");
                Genel.SettingssiOku();
                string device = null;
                Ui.OnDialog(f =>
                {
                    Kamera kamera = (Kamera)f;
                    Ui.WaitFor(() => kamera.BMP != null);
                    device = Ui.Get<CaptureDevice>(kamera, "captureDevice").VideoSource;
                    Ui.Get<Button>(kamera, "buttonCapture").PerformClick();
                });
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(doctors, "btnCamera").PerformClick();
                Assert.Equal("Desk camera", device);
                Assert.Equal(new Size(320, 240), Ui.Get<DevExpress.XtraEditors.PictureEdit>(doctors, "MobImaDoctorPhotoEdit").Image.Size);
            }
        }

        [Fact]
        public void ClosingWithoutCaptureKeepsTheGivenPicture()
        {
            Bitmap given = new Bitmap(4, 4);
            Ui.OnDialog(f => f.Close());
            Assert.Same(given, Kamera.PictureCek(given, "Intraoral"));
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VideoSource;

namespace QuaroRen
{
    /// <summary>
    /// Camera settings: the capture device for the photo camera, the intra-oral webcam, the RVG
    /// sensor and the panoramic device, each picked from the machine's devices. OK sets the four
    /// Genel fields; the caller saves them (Genel.SettingssWrite).
    /// </summary>
    public class CaptureDeviceForm : XtraForm
    {
        private ComboBox cmbPhotoCamera;
        private ComboBox cmbMouthPieceWebcam;
        private ComboBox cmbRVG;
        private ComboBox cmbPanoramic;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public CaptureDeviceForm()
        {
            InitializeComponent();
        }

        private void CaptureDeviceForm_Load(object sender, EventArgs e)
        {
            Fill(cmbPhotoCamera, Genel.PhotoCamera);
            Fill(cmbMouthPieceWebcam, Genel.MouthPieceWebcam);
            Fill(cmbRVG, Genel.RVG);
            Fill(cmbPanoramic, Genel.Panoramic);
        }

        /// <summary>Lists the devices and selects the one set now (kept even when it is not attached).</summary>
        private static void Fill(ComboBox combo, string current)
        {
            combo.Items.AddRange(CaptureDevices.Names);
            if (!string.IsNullOrEmpty(current) && !combo.Items.Contains(current))
                combo.Items.Add(current);
            combo.SelectedItem = current;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Genel.PhotoCamera = cmbPhotoCamera.SelectedItem as string ?? "";
            Genel.MouthPieceWebcam = cmbMouthPieceWebcam.SelectedItem as string ?? "";
            Genel.RVG = cmbRVG.SelectedItem as string ?? "";
            Genel.Panoramic = cmbPanoramic.SelectedItem as string ?? "";
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            cmbPhotoCamera = new ComboBox { Location = new Point(130, 12), Size = new Size(220, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbMouthPieceWebcam = new ComboBox { Location = new Point(130, 39), Size = new Size(220, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbRVG = new ComboBox { Location = new Point(130, 66), Size = new Size(220, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            cmbPanoramic = new ComboBox { Location = new Point(130, 93), Size = new Size(220, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnOk = new SimpleButton { Location = new Point(194, 126), Text = "Tamam" };
            btnCancel = new SimpleButton { Location = new Point(275, 126), Text = "İptal", DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(12, 15), AutoSize = true, Text = "Fotoğraf Kamerası:" }, cmbPhotoCamera,
                new Label { Location = new Point(12, 42), AutoSize = true, Text = "Ağız İçi Kamera:" }, cmbMouthPieceWebcam,
                new Label { Location = new Point(12, 69), AutoSize = true, Text = "RVG:" }, cmbRVG,
                new Label { Location = new Point(12, 96), AutoSize = true, Text = "Panoramik:" }, cmbPanoramic,
                btnOk, btnCancel
            });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(362, 161);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kamera Ayarları";
            Load += CaptureDeviceForm_Load;
        }
    }
}

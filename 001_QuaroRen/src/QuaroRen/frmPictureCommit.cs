using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DordeVex;

namespace QuaroRen
{
    /// <summary>
    /// Edits a patient picture: its teeth (numbers separated by commas), its notes and the image
    /// itself, which the intra-oral camera can take again. OK keeps the edits; the caller saves them.
    /// </summary>
    public class frmPictureCommit : XtraForm
    {
        private PictureEdit picPicture;
        private TextEdit txtTeeth;
        private MemoEdit memNotes;
        private SimpleButton btnCapture;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public frmPictureCommit()
        {
            InitializeComponent();
        }

        public Image Picture
        {
            get { return picPicture.Image; }
            set { picPicture.Image = value; }
        }

        public string Notes
        {
            get { return memNotes.Text; }
            set { memNotes.Text = value; }
        }

        public string Teeth
        {
            get { return txtTeeth.Text; }
            set { txtTeeth.Text = value; }
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            Picture = Kamera.PictureCek(Picture, "");
        }

        private void InitializeComponent()
        {
            picPicture = new PictureEdit { Location = new Point(12, 12), Size = new Size(400, 300), BorderStyle = BorderStyle.FixedSingle };
            txtTeeth = new TextEdit { Location = new Point(80, 322), Size = new Size(332, 20) };
            memNotes = new MemoEdit { Location = new Point(80, 349), Size = new Size(332, 60) };
            btnCapture = new SimpleButton { Location = new Point(12, 419), Size = new Size(100, 23), Text = "Yeniden Çek" };
            btnOk = new SimpleButton { Location = new Point(256, 419), Text = "Tamam", DialogResult = DialogResult.OK };
            btnCancel = new SimpleButton { Location = new Point(337, 419), Text = "İptal", DialogResult = DialogResult.Cancel };
            btnCapture.Click += btnCapture_Click;
            Controls.AddRange(new Control[]
            {
                picPicture,
                new Label { Location = new Point(12, 325), AutoSize = true, Text = "Dişler:" }, txtTeeth,
                new Label { Location = new Point(12, 352), AutoSize = true, Text = "Notlar:" }, memNotes,
                btnCapture, btnOk, btnCancel
            });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(424, 454);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Resim Bilgileri";
        }
    }
}

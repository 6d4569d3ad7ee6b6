using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// The About box: the program's name and version; in trial mode the main window shows lblTrial.
    /// </summary>
    public class frmAbout2 : XtraForm
    {
        private LabelControl lblProduct;
        public LabelControl lblTrial;
        private SimpleButton sbtnOk;

        public frmAbout2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblProduct = new LabelControl();
            this.lblTrial = new LabelControl();
            this.sbtnOk = new SimpleButton();
            this.SuspendLayout();
            this.lblProduct.Location = new Point(16, 16);
            this.lblProduct.Size = new Size(300, 40);
            this.lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
            this.lblTrial.Location = new Point(16, 64);
            this.lblTrial.Size = new Size(300, 40);
            this.lblTrial.Text = "Deneme Sürümü";
            this.lblTrial.Visible = false;
            this.sbtnOk.DialogResult = DialogResult.OK;
            this.sbtnOk.Location = new Point(236, 120);
            this.sbtnOk.Text = "Tamam";
            this.AcceptButton = this.sbtnOk;
            this.ClientSize = new Size(330, 160);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.sbtnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hakkında";
            this.ResumeLayout(false);
        }
    }
}

using System;
namespace QuaroRen
{
    partial class frmUserLogin
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if custom values should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            frmLogin = new DevExpress.XtraEditors.LabelControl();
            txtLogin = new DevExpress.XtraEditors.ComboBoxEdit();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnaccept = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            SuspendLayout();
            // 
            // frmLogin
            // 
            frmLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            frmLogin.Appearance.ForeColor = System.Drawing.Color.White;
            frmLogin.Appearance.Options.UseFont = true;
            frmLogin.Appearance.Options.UseForeColor = true;
            frmLogin.Location = new System.Drawing.Point(66, 297);
            frmLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            frmLogin.Name = "frmLogin";
            frmLogin.Size = new System.Drawing.Size(96, 25);
            frmLogin.TabIndex = 1;
            frmLogin.Text = "Kullanýcý Adý:";
            // 
            // txtLogin
            // 
            txtLogin.Location = new System.Drawing.Point(247, 294);
            txtLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtLogin.Name = "txtLogin";
            txtLogin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            txtLogin.Properties.Appearance.Options.UseFont = true;
            txtLogin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtLogin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            txtLogin.Size = new System.Drawing.Size(217, 32);
            txtLogin.TabIndex = 2;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(247, 330);
            txtPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            txtPassword.Properties.Appearance.Options.UseFont = true;
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(217, 32);
            txtPassword.TabIndex = 3;
            // 
            // LabelControl1
            // 
            LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            LabelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            LabelControl1.Appearance.Options.UseFont = true;
            LabelControl1.Appearance.Options.UseForeColor = true;
            LabelControl1.Location = new System.Drawing.Point(66, 333);
            LabelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(88, 25);
            LabelControl1.TabIndex = 4;
            LabelControl1.Text = @"Þifre:";
            // 
            // btnClose
            // 
            btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            btnClose.Appearance.ForeColor = System.Drawing.Color.Blue;
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Appearance.Options.UseForeColor = true;
            btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnClose.ImageOptions.Image = global::Properties.Resources.barButtonItemClose_LargeGlyph;
            btnClose.Location = new System.Drawing.Point(188, 394);
            btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(129, 60);
            btnClose.TabIndex = 5;
            btnClose.Text = @"Ýptal";
            btnClose.Click += btnClose_Click;
            // 
            // btnaccept
            // 
            btnaccept.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnaccept.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            btnaccept.Appearance.ForeColor = System.Drawing.Color.Blue;
            btnaccept.Appearance.Options.UseBackColor = true;
            btnaccept.Appearance.Options.UseFont = true;
            btnaccept.Appearance.Options.UseForeColor = true;
            btnaccept.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnaccept.ImageOptions.Image = global::Properties.Resources.barButtonItemSave_LargeGlyph;
            btnaccept.Location = new System.Drawing.Point(335, 394);
            btnaccept.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnaccept.Name = "btnaccept";
            btnaccept.Size = new System.Drawing.Size(129, 60);
            btnaccept.TabIndex = 6;
            btnaccept.Text = @"Giriþ";
            btnaccept.Click += btnGiris_Click;
            // 
            // frmUserLogin
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            BackgroundImageStore = global::Properties.Resources.bg1;
            ClientSize = new System.Drawing.Size(516, 501);
            Controls.Add(btnaccept);
            Controls.Add(btnClose);
            Controls.Add(LabelControl1);
            Controls.Add(txtPassword);
            Controls.Add(txtLogin);
            Controls.Add(frmLogin);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Tahoma", 10F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            Name = "frmUserLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Kullanýcý Giriþi";
            Load += frm_login_Load;
            KeyPress += KeyPress_Event;
            ((System.ComponentModel.ISupportInitialize)txtLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            const int WM_NCHITTEST = 0x84;
            if (m.Msg == WM_NCHITTEST)
            {
                const int HT_CLIENT = 0x1;
                const int HT_CAPTION = 0x2;
                if ((int)m.Result == HT_CLIENT)
                {
                    m.Result = (IntPtr)HT_CAPTION;
                }
            }
        }
        private DevExpress.XtraEditors.LabelControl frmLogin;
        private DevExpress.XtraEditors.ComboBoxEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnaccept;

        private System.Threading.Thread _closingThread;
    }
}

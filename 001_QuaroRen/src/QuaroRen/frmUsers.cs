using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// The program's users (KULLANICILAR): lists them, adds a user or edits the chosen one, with
    /// the password, the active flag and the three rights the login reads.
    /// </summary>
    public class frmUsers : XtraForm
    {
        private DataGridView grdUsers;
        private TextBox txtUser;
        private TextBox txtPassword;
        private CheckBox chkActive;
        private CheckBox chkGorusDegistir;
        private CheckBox chkBilgiVer;
        private CheckBox chkUrunDegistir;
        private Button btnNew;
        private Button btnSave;
        private Button btnClose;
        // The K_SIFRE of the user being edited: kept as it is when the password box is not changed.
        private string storedPassword;

        public frmUsers()
        {
            InitializeComponent();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            LoadUsers();
            btnNew_Click(null, null);
        }

        private void LoadUsers()
        {
            DataTable dt = new DataTable();
            Genel.connection.dtVeriDoldur(dt, "SELECT K_KULLANICI_ID, K_SIFRE, K_AKTIFMI, K_GORUS_DEGISTIR_YETKI, K_BILGI_VER_YETKI, K_URUN_DEGISTIRME_YETKI FROM KULLANICILAR ORDER BY K_KULLANICI_ID");
            grdUsers.DataSource = dt;
            grdUsers.Columns["K_SIFRE"].Visible = false;
        }

        private void grdUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)grdUsers.Rows[e.RowIndex].DataBoundItem;
            txtUser.Text = row["K_KULLANICI_ID"].ToString();
            txtUser.ReadOnly = true;
            txtPassword.Text = storedPassword = row["K_SIFRE"].ToString();
            chkActive.Checked = Convert.ToBoolean(row["K_AKTIFMI"]);
            chkGorusDegistir.Checked = Convert.ToBoolean(row["K_GORUS_DEGISTIR_YETKI"]);
            chkBilgiVer.Checked = Convert.ToBoolean(row["K_BILGI_VER_YETKI"]);
            chkUrunDegistir.Checked = Convert.ToBoolean(row["K_URUN_DEGISTIRME_YETKI"]);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            txtUser.Text = "";
            txtUser.ReadOnly = false;
            txtPassword.Text = "";
            storedPassword = null;
            chkActive.Checked = true;
            chkGorusDegistir.Checked = false;
            chkBilgiVer.Checked = false;
            chkUrunDegistir.Checked = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtUser.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Goster("Kullanıcı adı ve şifre boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string sql = txtUser.ReadOnly
                    ? "UPDATE KULLANICILAR SET K_SIFRE = @K_SIFRE, K_AKTIFMI = @K_AKTIFMI, K_GORUS_DEGISTIR_YETKI = @K_GORUS_DEGISTIR_YETKI, K_BILGI_VER_YETKI = @K_BILGI_VER_YETKI, K_URUN_DEGISTIRME_YETKI = @K_URUN_DEGISTIRME_YETKI WHERE K_KULLANICI_ID = @K_KULLANICI_ID"
                    : "INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE, K_AKTIFMI, K_GORUS_DEGISTIR_YETKI, K_BILGI_VER_YETKI, K_URUN_DEGISTIRME_YETKI) VALUES (@K_KULLANICI_ID, @K_SIFRE, @K_AKTIFMI, @K_GORUS_DEGISTIR_YETKI, @K_BILGI_VER_YETKI, @K_URUN_DEGISTIRME_YETKI)";
                Genel.connection.Save(sql, new[]
                {
                    Genel.connection.SetParameter("@K_KULLANICI_ID", SqlDbType.NVarChar, txtUser.Text.Trim(), 0),
                    Genel.connection.SetParameter("@K_SIFRE", SqlDbType.NVarChar, txtPassword.Text == storedPassword ? storedPassword : Fonksiyonlar.PasswordHash(txtPassword.Text), 0),
                    Genel.connection.SetParameter("@K_AKTIFMI", SqlDbType.Bit, chkActive.Checked, 0),
                    Genel.connection.SetParameter("@K_GORUS_DEGISTIR_YETKI", SqlDbType.Bit, chkGorusDegistir.Checked, 0),
                    Genel.connection.SetParameter("@K_BILGI_VER_YETKI", SqlDbType.Bit, chkBilgiVer.Checked, 0),
                    Genel.connection.SetParameter("@K_URUN_DEGISTIRME_YETKI", SqlDbType.Bit, chkUrunDegistir.Checked, 0)
                });
                LoadUsers();
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Goster(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            grdUsers = new DataGridView { Location = new Point(12, 12), Size = new Size(460, 200), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtUser = new TextBox { Location = new Point(140, 225), Size = new Size(200, 20) };
            txtPassword = new TextBox { Location = new Point(140, 252), Size = new Size(200, 20), UseSystemPasswordChar = true };
            chkActive = new CheckBox { Location = new Point(140, 279), AutoSize = true, Text = "Aktif" };
            chkGorusDegistir = new CheckBox { Location = new Point(140, 302), AutoSize = true, Text = "Görüş değiştirme yetkisi" };
            chkBilgiVer = new CheckBox { Location = new Point(140, 325), AutoSize = true, Text = "Bilgi verme yetkisi" };
            chkUrunDegistir = new CheckBox { Location = new Point(140, 348), AutoSize = true, Text = "Ürün değiştirme yetkisi" };
            btnNew = new Button { Location = new Point(12, 380), Text = "Yeni" };
            btnSave = new Button { Location = new Point(316, 380), Text = "Kaydet" };
            btnClose = new Button { Location = new Point(397, 380), Text = "Kapat" };
            grdUsers.CellClick += grdUsers_CellClick;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[]
            {
                grdUsers, new Label { Location = new Point(12, 228), AutoSize = true, Text = "Kullanıcı Adı:" }, txtUser,
                new Label { Location = new Point(12, 255), AutoSize = true, Text = "Şifre:" }, txtPassword,
                chkActive, chkGorusDegistir, chkBilgiVer, chkUrunDegistir, btnNew, btnSave, btnClose
            });
            ClientSize = new Size(484, 415);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Kullanıcılar";
            Load += frmUsers_Load;
        }
    }
}

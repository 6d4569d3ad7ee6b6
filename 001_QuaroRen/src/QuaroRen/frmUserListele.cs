using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// The user list (KULLANICILAR): the users with their active flag and rights, without the
    /// passwords. Sil deletes the chosen user, but never the one signed in (Genel.UserCode).
    /// </summary>
    public class frmUserListele : XtraForm
    {
        private DataGridView grdUsers;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;

        public frmUserListele()
        {
            InitializeComponent();
        }

        private void LoadUsers(object sender, EventArgs e)
        {
            DataTable users = new DataTable();
            Genel.connection.dtVeriDoldur(users, "SELECT K_KULLANICI_ID, K_AKTIFMI, K_GORUS_DEGISTIR_YETKI, K_BILGI_VER_YETKI, K_URUN_DEGISTIRME_YETKI FROM KULLANICILAR ORDER BY K_KULLANICI_ID");
            grdUsers.DataSource = users;
            grdUsers.Columns["K_KULLANICI_ID"].HeaderText = "Kullanıcı Adı";
            grdUsers.Columns["K_AKTIFMI"].HeaderText = "Aktif";
            grdUsers.Columns["K_GORUS_DEGISTIR_YETKI"].HeaderText = "Görüş Değiştirme";
            grdUsers.Columns["K_BILGI_VER_YETKI"].HeaderText = "Bilgi Verme";
            grdUsers.Columns["K_URUN_DEGISTIRME_YETKI"].HeaderText = "Ürün Değiştirme";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdUsers.CurrentRow == null)
                return;
            string user = ((DataRowView)grdUsers.CurrentRow.DataBoundItem)["K_KULLANICI_ID"].ToString();
            if (user == Genel.UserCode)
            {
                MessageBox.Goster("Oturum açmış kullanıcı silinemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Goster(user + " kullanıcısı silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.connection.Save("DELETE FROM KULLANICILAR WHERE K_KULLANICI_ID = @K_KULLANICI_ID",
                new[] { Genel.connection.SetParameter("@K_KULLANICI_ID", SqlDbType.NVarChar, user) });
            LoadUsers(null, null);
        }

        private void InitializeComponent()
        {
            grdUsers = new DataGridView { Location = new Point(12, 12), Size = new Size(560, 260), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnDelete = new SimpleButton { Location = new Point(416, 282), Text = "Sil" };
            btnClose = new SimpleButton { Location = new Point(497, 282), Text = "Kapat", DialogResult = DialogResult.Cancel };
            btnDelete.Click += btnDelete_Click;
            Controls.AddRange(new Control[] { grdUsers, btnDelete, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(584, 317);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kullanıcı Listesi";
            Load += LoadUsers;
        }
    }
}

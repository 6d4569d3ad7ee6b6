/*
 * Edits doctor records on a form whose grid, navigator and field layout all bind to one
 * BindingSource over the tblDoctor table of the typed DataSet. The table adapter fills that table
 * on load and again after every write. Writes do not go through the adapter: insert, update and
 * soft delete are sent through Genel.connection.TekWorth with parameters built by SetParameter.
 * The Save button's Enabled flag stands for "a new row is pending". New turns it on and disables
 * the other buttons, a successful Save or Cancel turns it off, and closing asks first while it is
 * on. Two Parse handlers turn editor values into the column types before they reach the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaroRen
{
    public partial class frmDoctor : DevExpress.XtraEditors.XtraForm
    {
        public frmDoctor()
        {
            InitializeComponent();

            // The bindings are created inside InitializeComponent, so these handlers can only be
            // attached after it runs. Parse fires when a bound editor writes its value back to the
            // current row.
            MobIntRGBColorEdit.DataBindings["EditValue"].Parse += frmBranch_Parse;
            MobImaDoctorPhotoEdit.DataBindings["EditValue"].Parse += MobImaDoctorPhotoEdit_Parse;
        }

        /// <summary>
        /// The color editor holds a Color, but INT_RGBColor stores an int, so the value is replaced
        /// by its ARGB form. For example, Color.Red (alpha 255, red 255) becomes 0xFFFF0000, which
        /// is -65536 as a signed int.
        /// </summary>
        private void frmBranch_Parse(object sener, ConvertEventArgs e)
        {
            e.Value = ((Color)e.Value).ToArgb();
        }

        /// <summary>
        /// A DBNull photo is passed through unchanged, so an empty editor leaves the column null.
        /// Any other image is stored as the bytes Fonksiyonlar.PictureToByte makes from it at its
        /// own size.
        /// </summary>
        private void MobImaDoctorPhotoEdit_Parse(object sener, ConvertEventArgs e)
        {
            if (e.Value == DBNull.Value)
                return;

            Image IMGL = (Image)e.Value;
            e.Value = Fonksiyonlar.PictureToByte(IMGL, IMGL.Size);
        }

        private void frmBranch_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set to true in the designer, so each Fill replaces the table's
            // rows instead of appending to them. Every later refill in this form relies on that.
            tblDoctorTableAdapter.Fill(dentisDataSet.tblDoctor);

            // A position of -1 means the binding source has no current row, which happens when the
            // table is empty.
            if (tblDoctorBindingSource.CurrencyManager.Position != -1)
                return;

            barBtnSave.Enabled = false;
        }

        private void phPicture_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dataNavigator1_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        private void barBtnNewRegistration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // AddNew appends a blank row and makes it current, so every bound editor and the grid
            // move to it.
            tblDoctorBindingSource.AddNew();

            MobImaDoctorPhotoEdit.Image = Fonksiyonlar.ByteToPicture(Fonksiyonlar.PictureYok);

            // Enters new-record mode: only Save and Cancel stay usable until one of them restores
            // the buttons.
            barBtnSave.Enabled = true;
            barBtnEdit.Enabled = false;
            barBtnNewRegistration.Enabled = false;
            barBtnDelete.Enabled = false;
        }

        private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The required fields are checked in this order. The first empty one shows its
                // message and stops the save.
                if (MobStrDoctorNameEdit.Text == string.Empty)
                {
                    MessageBox.Goster(
                        "Lütfen Adı Alanını Doldurunuz.", "Kayıt Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MobStrDoctorDescriptionEdit.Text == string.Empty)
                {
                    MessageBox.Goster(
                        "Lütfen Açıklama Alanını Doldurunuz.", "Kayıt Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MobStrDoctorIMEDescriptionEdit.Text == string.Empty)
                {
                    MessageBox.Goster(
                        "Lütfen IME Açıklama Alanını Doldurunuz.", "Kayıt Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (MobStrMobilePhoneEdit.Text == string.Empty)
                {
                    MessageBox.Goster(
                        "Lütfen Mobil Telefon Alanını Doldurunuz.", "Kayıt Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Title and type share one check and one message. Both must have an item of their list.
                if (MobStrTitleEdit.SelectedItem == null || MobStrDoctorTypeEdit.SelectedItem == null)
                {
                    MessageBox.Goster(
                        "Lütfen Unvan Alanını Doldurunuz.", "Kayıt Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Reads the row under the binding source's current position, which is the row
                // added by New when this is used as intended.
                DataRowView row = (DataRowView)tblDoctorBindingSource.CurrencyManager.Current;
                
                // A row whose INT_DoctorID is above zero is treated as already stored, so Save
                // returns without a message. Changes to such rows go through Edit.
                if (Convert.ToInt32(row["INT_DoctorID"]) > 0)
                    return;

                // The procedure gets its arguments by position, so this list must follow the
                // procedure's parameter order. The photo editor must hold an image. Otherwise this
                // throws and the catch below reports it.
                Genel.connection.TekWorth(
                    "exec SP_PRC_INSERTINTO_tblDoctorSettings @STR_DoctorName, @STR_DoctorDescription, @STR_DoctorIMEDescription, @INT_RGBColor, " +
                    "@IMA_Photo, @STR_Title, @STR_DoctorType, @STR_MobilePhone, @STR_Email, " +
                    "@STR_IDNo, @LOG_Doser, @STR_Address",
                    Genel.connection.SetParameter("@STR_DoctorName", SqlDbType.VarChar, MobStrDoctorNameEdit.Text),
                    Genel.connection.SetParameter("@STR_DoctorDescription", SqlDbType.VarChar, MobStrDoctorDescriptionEdit.Text),
                    Genel.connection.SetParameter("@STR_DoctorIMEDescription", SqlDbType.VarChar, MobStrDoctorIMEDescriptionEdit.Text),
                    Genel.connection.SetParameter("@INT_RGBColor", SqlDbType.Int, MobIntRGBColorEdit.Color.ToArgb()),
                    Genel.connection.SetParameter("@IMA_Photo", SqlDbType.Image, Fonksiyonlar.PictureToByte(MobImaDoctorPhotoEdit.Image, MobImaDoctorPhotoEdit.Image.Size)),
                    Genel.connection.SetParameter("@STR_Title", SqlDbType.VarChar, MobStrTitleEdit.SelectedItem.ToString()),
                    Genel.connection.SetParameter("@STR_DoctorType", SqlDbType.VarChar, MobStrDoctorTypeEdit.SelectedItem.ToString()),
                    Genel.connection.SetParameter("@STR_MobilePhone", SqlDbType.VarChar, MobStrMobilePhoneEdit.Text),
                    Genel.connection.SetParameter("@STR_Email", SqlDbType.VarChar, MobStrEmailEdit.Text),
                    Genel.connection.SetParameter("@STR_IDNo", SqlDbType.VarChar, MobStrIDNoEdit.Text),
                    Genel.connection.SetParameter("@LOG_Doser", SqlDbType.VarChar, MobLogDoserEdit.Text),
                    Genel.connection.SetParameter("@STR_Address", SqlDbType.VarChar, MobStrAddressEdit.Text)
                    );

                MessageBox.Goster("Kayıt Başarılı.",
                    "İşlem Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Refilling discards the pending AddNew row and reloads the table from the
                // database, so the grid shows the stored record and its database ID.
                tblDoctorTableAdapter.Fill(dentisDataSet.tblDoctor);

                barBtnSave.Enabled = false;
                // Restores browse mode, the same button state that Cancel sets.
                barBtnNewRegistration.Enabled = barBtnDelete.Enabled = barBtnEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the update at once; there is no separate edit mode. Unlike Save, it checks no
        /// fields. If no item is selected in Title or Type, SelectedItem.ToString() throws and the
        /// catch below shows the error.
        /// </summary>
        private void barBtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataRowView row = (DataRowView)tblDoctorBindingSource.CurrencyManager.Current;

                // Only rows already stored, with an ID above zero, are updated. For any other row
                // the click does nothing.
                if (Convert.ToInt32(row["INT_DoctorID"]) > 0)
                    { 
                        // The parameters are in the same positional order as in the insert, with
                        // INT_DoctorID appended last to identify the row.
                        Genel.connection.TekWorth(
                        "exec SP_PRC_UPDATEINTO_tblDoctorSettings @STR_DoctorName, @STR_DoctorDescription, @STR_DoctorIMEDescription, @INT_RGBColor, " +
                        "@IMA_Photo, @STR_Title, @STR_DoctorType, @STR_MobilePhone, @STR_Email, " +
                        "@STR_IDNo, @LOG_Doser, @STR_Address, @INT_DoctorID",
                        Genel.connection.SetParameter("@STR_DoctorName", SqlDbType.VarChar, MobStrDoctorNameEdit.Text),
                        Genel.connection.SetParameter("@STR_DoctorDescription", SqlDbType.VarChar, MobStrDoctorDescriptionEdit.Text),
                        Genel.connection.SetParameter("@STR_DoctorIMEDescription", SqlDbType.VarChar, MobStrDoctorIMEDescriptionEdit.Text),
                        Genel.connection.SetParameter("@INT_RGBColor", SqlDbType.Int, MobIntRGBColorEdit.Color.ToArgb()),
                        Genel.connection.SetParameter("@IMA_Photo", SqlDbType.Image, Fonksiyonlar.PictureToByte(MobImaDoctorPhotoEdit.Image, MobImaDoctorPhotoEdit.Image.Size)),
                        Genel.connection.SetParameter("@STR_Title", SqlDbType.VarChar, MobStrTitleEdit.SelectedItem.ToString()),
                        Genel.connection.SetParameter("@STR_DoctorType", SqlDbType.VarChar, MobStrDoctorTypeEdit.SelectedItem.ToString()),
                        Genel.connection.SetParameter("@STR_MobilePhone", SqlDbType.VarChar, MobStrMobilePhoneEdit.Text),
                        Genel.connection.SetParameter("@STR_Email", SqlDbType.VarChar, MobStrEmailEdit.Text),
                        Genel.connection.SetParameter("@STR_IDNo", SqlDbType.VarChar, MobStrIDNoEdit.Text),
                        Genel.connection.SetParameter("@LOG_Doser", SqlDbType.VarChar, MobLogDoserEdit.Text),
                        Genel.connection.SetParameter("@STR_Address", SqlDbType.VarChar, MobStrAddressEdit.Text),
                        Genel.connection.SetParameter("@INT_DoctorID", SqlDbType.Int, Convert.ToInt32(row["INT_DoctorID"]))
                        );

                        MessageBox.Goster("Kayıt Başarılı.",
                             "İşlem Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        tblDoctorTableAdapter.Fill(dentisDataSet.tblDoctor);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Anything other than Yes leaves the data untouched.
            if (MessageBox.Goster(
                    "Kayıt Silinecek, Silmek İstediğinizden Eminmisiniz ?",
                    "Silme İşlemi Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            DataRowView row = (DataRowView)tblDoctorBindingSource.CurrencyManager.Current;

            if (Convert.ToInt32(row["INT_DoctorID"]) > 0)
            {
                // Deleting is a soft delete: it sets LOG_DoctorIsActive to 0 on the row and leaves
                // the row in the table.
                Genel.connection.TekWorth(
                    "UPDATE tblDoctor SET LOG_DoctorIsActive = 0 WHERE INT_DoctorID = @INT_DoctorID",
                    Genel.connection.SetParameter("@INT_DoctorID", SqlDbType.Int,
                                                  Convert.ToInt32(row["INT_DoctorID"]))
                    );

                MessageBox.Goster("Kayıt Başarılı.",
                     "İşlem Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                tblDoctorTableAdapter.Fill(dentisDataSet.tblDoctor);
            }
        }

        private void barBtnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refilling drops a pending AddNew row and any values typed into the bound editors
            // that were not yet sent.
            tblDoctorTableAdapter.Fill(dentisDataSet.tblDoctor);

            barBtnSave.Enabled = false;

            barBtnEdit.Enabled = true;
            barBtnNewRegistration.Enabled = true;
            barBtnDelete.Enabled = true;
        }

        private void frmBranch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A disabled Save means no new row is pending, so the form closes without asking.
            if (!barBtnSave.Enabled)
                return;

            // Yes lets the form close and discards the pending row; No sets Cancel to keep the
            // form open.
            if (MessageBox.Goster("Kaydedilmemiş Bilgi Var, Çıkmak İstediğinizden Eminmisiniz?", "Kayıt Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        private void btnCamera_Click(object sender, EventArgs e)
        {
            // The setting that is checked is read through SettingsSave, but the camera value
            // actually passed comes from Genel.PhotoCamera.
            if (SettingsSave.AyarGetir("PhotoCamera") == "")
            {
                MessageBox.Goster("Program Ayarlarını Yapınız.", "Kayıt Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
                MobImaDoctorPhotoEdit.Image = DordeVex.Kamera.PictureCek(MobImaDoctorPhotoEdit.Image, Genel.PhotoCamera);
            
        }

        private void btnPictureSec_Click(object sender, EventArgs e)
        {
            // Only .jpg files are offered in the dialog.
            OpenFileDialog openFileDialog1 = new OpenFileDialog { Filter = "Resim Dosyaları|*.jpg", Title = "Resim Seçiniz" };
            
            // If the dialog is cancelled, the current photo stays as it is.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // The file is read into memory, so it is not kept open while the image exists.
            MobImaDoctorPhotoEdit.Image = Fonksiyonlar.ByteToPicture(File.ReadAllBytes(openFileDialog1.FileName));

        }
    }
}
